/*
 * Reads QAppLSSMotorenX rows: all of them, or those filtered by region, by manufacturer or by a
 * user search. Search turns a SearchDefinition into one of six adapter queries, chosen by its
 * SearchDefSummUp value. Any other value makes it throw an ApplicationException.
 */
using System;

using obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;
using obverel.brilator.ProduktManager.DAL.Search;
using obverel.brilator.ProduktManager.DAL;


namespace obverel.brilator.ProduktManager.DAL.LS
{
    static class QAppLSSMotorenProvider
    {
        internal static DSLSS.QAppLSSMotorenXDataTable GetDataByRegion(int pkRegion)
        {
            using (QAppLSSMotorenXTableAdapter ta = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.QAppLSSMotorenTableAdapter)
            {
                DSLSS.QAppLSSMotorenXDataTable dt = ta.GetDataByPKRegion(pkRegion);

                return dt;
            }
        }

        internal static DSLSS.QAppLSSMotorenXDataTable GetAllData()
        {
            using (QAppLSSMotorenXTableAdapter ta = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.QAppLSSMotorenTableAdapter)
            {
                DSLSS.QAppLSSMotorenXDataTable dt = ta.GetData();

                return dt;
            }
        }

        internal static DSLSS.QAppLSSMotorenXDataTable GetDataByHersteller(int pkHersteller)
        {
            using (QAppLSSMotorenXTableAdapter ta = DAL.TableAdapterManager2.QAppLSSMotorenTableAdapter)
            {
                DSLSS.QAppLSSMotorenXDataTable dt = ta.GetDataByPKHersteller(pkHersteller);

                return dt;
            }
        }

        internal static DSLSS.QAppLSSMotorenXDataTable Search(SearchDefinition sd)
        {
            using (var ta = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.QAppLSSMotorenTableAdapter)
            {
                DSLSS.QAppLSSMotorenXDataTable dt = null;

                // Wraps the text in % for LIKE matching, so "KR" becomes "%KR%". A null Text
                // becomes "%%", which matches any value. The same string is passed to two query
                // parameters.
                string txt = "%" + sd.Text + "%";
                string txtIRef = txt;
                string txtIRef2 = txt;
                // Bohrung stays -1 when sd.Bohrung is null; only the cases that query by Bohrung
                // pass it on.
                decimal bohrung = -1m;

                if (sd.Bohrung != null) bohrung = sd.Bohrung.Value;

                // The cases that include Hersteller read sd.Hersteller.Value, so those
                // SearchDefSummUp values require Hersteller to be set.
                switch (sd.SearchDefSummUp)
                {
                    case SearchDefSummUp.OnlyText: dt = ta.GetDataByKennungOrFahrzeug(txtIRef2, txtIRef); break;
                    case SearchDefSummUp.OnlyBohrung: dt = ta.GetDataByBohrung(bohrung); break;
                    case SearchDefSummUp.TextAndBohrung: dt = ta.GetDataByTextAndBohrung(txtIRef2, txtIRef, bohrung); break;
                    case SearchDefSummUp.TextAndHersteller: dt = ta.GetDataByKennungOrFahrzeugAndHersteller(txtIRef2, txtIRef, sd.Hersteller.Value); break;
                    case SearchDefSummUp.BohrungAndHersteller: dt = ta.GetDataByBohrungAndHersteller(sd.Hersteller.Value, bohrung); break;
                    case SearchDefSummUp.TextAndBohrungAndHersteller: dt = ta.GetDataByTextAndBohrungAndHersteller(txtIRef2, txtIRef, sd.Hersteller.Value, sd.Bohrung); break;
                    default: throw new ApplicationException("unbehandelter SerachDefSummUp Wert: " + sd.SearchDefSummUp);
                }

                return dt;
            }
        }
    }
}
