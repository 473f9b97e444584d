/*
 * Turns basis rows into sorted BasisItem lists for display, backed by lazily loaded static caches
 * of the Hersteller table and of ring-set ordering data. The caches load on first read of
 * HerstellerDT or RingsatzInfoDict and are reloaded only by RefreshHersteller and
 * RefreshRingsatzInfo, so callers must invoke those after the data changes to avoid stale names or
 * positions. PrepareData joins each basis row with its ring set, that set's rings and the cached
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.ProduktManager.Properties;

namespace obverel.brilator.ProduktManager.GUI.BasisGUI
{
    static class BasisDataHelper
    {
        static private DSRinge.HerstellerXDataTable _hdt = null;

        static private Dictionary<int, DSRinge.RingsatzReihenfolgeXRow>
            _ringsatzInfoDict = null;
        /// <summary>
        /// PK-to-rank map derived from _ringsatzInfoDict. RefreshRingsatzInfo always replaces both
        /// together, and this map has no lazy getter of its own.
        /// </summary>
        static private Dictionary<int, int> _ringsatzReihenfolgeDict = null;

        static public DSRinge.HerstellerXDataTable HerstellerDT
        {
            get
            {
                if (_hdt == null)
                {
                    RefreshHersteller();
                }
                return _hdt;
            }
        }

        static public Dictionary<int, DSRinge.RingsatzReihenfolgeXRow>
        RingsatzInfoDict
        {
            get
            {
                if (_ringsatzInfoDict == null)
                {
                    RefreshRingsatzInfo();
                }
                return _ringsatzInfoDict;
            }
        }

        /// <summary>
        /// Returns null for a null table, otherwise a new list sorted by BasisComparer. Nullable
        /// basis columns become empty strings. Ring sets flagged NeuMarker or GeaendertMarker get
        /// the localized txtNewRingset info and a trailing * on NENr.
        /// </summary>
        static public List<BasisItem> PrepareData(
            DSRinge.BasisXDataTable basisDT,
            bool onlyNew,
            LanguageManager lm)
        {
            if (basisDT == null)
            {
                return null;
            }

            // Ring sets and all ring-set rings are loaded once per call, not once per row.
            DSRinge.RingsatzXDataTable rsDT =
                RingsatzProvider.GetData();
            DSRinge.RingsatzRingXDataTable rsrDT =
                RingsatzRingProvider.GetData();

            List<BasisItem> fill = new List<BasisItem>();
            foreach (DSRinge.BasisXRow row in basisDT.Rows)
            {
                DSRinge.RingsatzXRow rsrow = rsDT.FindByPK(row.FK_Ringsatz);
                bool add = true;
                if (onlyNew)
                {
                    // Filter auschalten, wenn onlyNew == false
                    if (!rsrow.NeuMarker && !rsrow.GeaendertMarker)
                    {
                        add = false;
                    }
                }
                if (add)
                {
                    BasisItem bi = new BasisItem();
                    bi.PK = row.PK;
                    bi.Hersteller = HerstellerDT.FindByPK(
                        row.FK_Hersteller).Name;
                    bi.FKHersteller = row.FK_Hersteller;
                    bi.Motor = row.IsMotorNull() ? "" : row.Motor;
                    bi.Dieselmotor = row.Diesel;
                    bi.CCM = row.IsHubraumNull() ?
                        "" : row.Hubraum.ToString();
                    bi.Zylinder = row.IsZylinderNull() ?
                        "" : row.Zylinder;
                    bi.Leistung = row.IsLeistungNull() ?
                        "" : row.Leistung;
                    bi.Modell = row.IsFahrzeugNull() ?
                        "" : row.Fahrzeug;
                    bi.Baujahr = row.IsBaujahrNull() ?
                        "" : row.Baujahr;
                    bi.Verkaufseinheit = rsrow.IsVerkaufseinheitNull() ?
                        "" : rsrow.Verkaufseinheit.ToString();
                    // Reading RingsatzInfoDict here triggers the lazy load that also fills
                    // _ringsatzReihenfolgeDict, which is read directly below, so this order must
                    // be kept.
                    DSRinge.RingsatzReihenfolgeXRow rrrow =
                        RingsatzInfoDict[row.FK_Ringsatz];
                    bi.Bohrung = rrrow.Bohrung.ToString();
                    bi.NENr = rrrow.NENr;
                    bi.H1 = rrrow.H1;
                    bi.H2 = rrrow.H2;
                    bi.RingsatzPosition =
                        _ringsatzReihenfolgeDict[row.FK_Ringsatz];
                    // Height texts of the set's rings, in Position order, are joined with the
                    // configured separator and the trailing separator is cut: heights 1.5, 2 and 3
                    // with separator / give 1.5/2/3/ and then 1.5/2/3. With no rings the text
                    // stays empty.
                    var ringsatzRingRows = rsrDT.Where(
                         r => r.FK_Ringsatz == row.FK_Ringsatz)
                         .OrderBy(r => r.Position);
                    string htext = "";
                    string sep = Settings.Default.HoeheSep;
                    foreach (var ringsatzRingRow in ringsatzRingRows)
                    {
                        htext = htext + ringsatzRingRow.HoeheText + sep;
                    }
                    if (htext.Length >= sep.Length)
                    {
                        htext = htext.Substring(0, htext.Length - sep.Length);
                    }
                    bi.HoeheText = htext;

                    bi.Info = "";
                    if (rsrow.NeuMarker || rsrow.GeaendertMarker)
                    {
                        bi.Info = lm.GetText(BezeichnerID.txtNewRingset);
                        bi.NENr += "*";
                    }
                    fill.Add(bi);
                }
            }

            fill.Sort(new BasisComparer());

            return fill;
        }

        /// <summary>
        /// Sorts the ordering rows with RingsatzReihenfolgeComparer and maps each PK to its
        /// zero-based rank: rows sorting as PK 12, 5, 8 give {12:0, 5:1, 8:2}.
        /// </summary>
        static private Dictionary<int, int> CalcRingsatzReihenfolge(
            Dictionary<int, DSRinge.RingsatzReihenfolgeXRow>.
            ValueCollection values)
        {
            List<DSRinge.RingsatzReihenfolgeXRow> ll =
                new List<DSRinge.RingsatzReihenfolgeXRow>(values);
            ll.Sort(new RingsatzReihenfolgeComparer());
            Dictionary<int, int> dict = new Dictionary<int, int>();
            for (int i = 0; i < ll.Count; i++)
            {
                dict.Add(ll[i].PK, i);
            }
            return dict;
        }

        /// <summary>
        /// Replaces the cached Hersteller table; the next HerstellerDT read returns the new one.
        /// </summary>
        static internal void RefreshHersteller()
        {
            _hdt = HerstellerProvider.GetAllData();
        }

        /// <summary>
        /// Reloads the ring-set info and recomputes the ranks from it, so both caches stay
        /// consistent.
        /// </summary>
        static internal void RefreshRingsatzInfo()
        {
            _ringsatzInfoDict = RingsatzReihenfolgeProvider.GetDataInDict();
            _ringsatzReihenfolgeDict = CalcRingsatzReihenfolge(
                _ringsatzInfoDict.Values);
        }
    }    
}
