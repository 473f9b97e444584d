/*
 * Exercises the LS data layer without any window: bearing-shell sets with their oversize links,
 * engines linked to sets, set types, the engine search and the report builder. Helpers at the
 * bottom build rows through the providers' New methods and hand child rows to Create or Update as
 * lists, so a set, its shells and its oversize links are stored in one call. Tests read back
 * through the same providers or the QApp ones and check CanDelete before and after links appear or
 * go. Every test relies on a region with PK 1 and on set types 1 and 2 existing after the reset.
 */
using System.Collections.Generic;
using System.Linq;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.ProduktManager.DAL.Search;
using obverel.brilator.RingManager.BO;
using obverel.brilator.RingManager.BO.Utils;
using obverel.brilator.RingManager.DAL;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// Bearing-shell sets, their types and oversizes and the LS engines through the LS providers.
    /// </summary>
    [Collection("Database")]
    public class LagerschalenDataTests
    {
        /// <summary>
        /// Resets the shared database so that Single and Empty see only this test's rows.
        /// </summary>
        public LagerschalenDataTests(TestDatabase db)
        {
            db.Reset();
        }

        [Fact]
        public void SetWithShellsAndOversizesIsCreatedChangedAndDeleted()
        {
            // Two oversizes; the set links u1 first and is later switched to u2.
            int u1 = NewUebermass("0,25", 0.25M);
            int u2 = NewUebermass("0,50", 0.5M);
            int pk = NewSet("123", 1, u1);

            Assert.Equal("123", LagerschalensatzProvider.GetLSS(pk).NENr);
            Assert.True(LagerschalensatzProvider.IsUsed("123"));
            var shells = LagerschaleProvider.GetDataByLSSPK(pk);
            // NewSet's default shells are numbered 1 and 2; only the first gets a Breite of 25.5,
            // and the second keeps it null.
            Assert.Equal(new[] { 1, 2 }, shells.Select(r => r.Nummer));
            Assert.Equal(25.5M, shells.First().Breite);
            Assert.True(shells.Last().IsBreiteNull());
            Assert.Equal(u1, LSSLSUebermassProvider.GetDataByLSSPK(pk).Single().FK_Uebermass);

            DSLSS.LagerschalenSatzXRow lss = LagerschalensatzProvider.GetLSS(pk);
            lss.NENr = "124";
            lss.Stueck = 4;
            // Update replaces rather than adds: afterwards the set holds only shell 3 and only the
            // u2 link, so the single row from QAppUebermassLSSProvider is the 0,50 oversize.
            LagerschalensatzProvider.Update(lss, new List<DSLSS.LagerschaleXRow> { Shell(3, 60M) }, Links(u2));
            lss = LagerschalensatzProvider.GetLSS(pk);
            Assert.Equal("124", lss.NENr);
            Assert.Equal(4, lss.Stueck);
            Assert.Equal(3, LagerschaleProvider.GetDataByLSSPK(pk).Single().Nummer);
            Assert.Equal("0,50", QAppUebermassLSSProvider.GetAllData().Single().GroesseText);

            // No engine uses the set, so it can go. Deleting also removes its shells and oversize
            // links, and the number 124 is free again.
            Assert.True(LagerschalensatzProvider.CanDelete(pk));
            LagerschalensatzProvider.Delete(pk);
            Assert.False(LagerschalensatzProvider.IsUsed("124"));
            Assert.Empty(LagerschaleProvider.GetDataByLSSPK(pk));
            Assert.Empty(LSSLSUebermassProvider.GetDataByLSSPK(pk));
        }

        [Fact]
        public void EngineWithSetsIsCreatedChangedAndDeletedAndKeepsItsSetsFromDeletion()
        {
            int s1 = NewSet("201", 1, null);
            int s2 = NewSet("202", 2, null);
            // s1 is linked when the engine is created, and from then on it cannot be deleted.
            DSLSS.LSMotorXRow motor = NewMotor(NewHersteller("Mercedes"), "OM 602", "W124", 87M, s1);

            DSLSS.LSMotorXRow stored = MotorProvider.GetDataByPK(motor.PK);
            Assert.Equal("OM 602", stored.Kennung);
            Assert.Equal(87M, stored.Bohrung);
            Assert.Equal("Diesel", stored.Bemerkung);
            Assert.True(stored.Diesel);
            Assert.Equal(s1, LSLagerschalenSatzMotorProvider.GetLSSByMotor(motor.PK).Single().FK_LagerschalenSatz);
            Assert.False(LagerschalensatzProvider.CanDelete(s1));

            // Clearing Bemerkung with SetBemerkungNull must store null rather than keep Diesel.
            stored.Hub = 84.4M;
            stored.SetBemerkungNull();
            // The new link list holds only s2, so s1 loses its link and becomes deletable while s2
            // is now protected.
            MotorProvider.Update(stored, MotorLinks(motor.PK, s2));
            stored = MotorProvider.GetDataByPK(motor.PK);
            Assert.Equal(84.4M, stored.Hub);
            Assert.True(stored.IsBemerkungNull());
            Assert.Equal(s2, LSLagerschalenSatzMotorProvider.GetLSSByMotor(motor.PK).Single().FK_LagerschalenSatz);
            Assert.True(LagerschalensatzProvider.CanDelete(s1));
            Assert.False(LagerschalensatzProvider.CanDelete(s2));

            // Deleting the engine takes its set links with it, which frees s2; GetDataByPK then
            // returns null.
            MotorProvider.DeleteByPK(motor.PK);
            Assert.Null(MotorProvider.GetDataByPK(motor.PK));
            Assert.Empty(LSLagerschalenSatzMotorProvider.GetLSSByMotor(motor.PK));
            Assert.True(LagerschalensatzProvider.CanDelete(s2));
        }

        [Fact]
        public void VisibilityToCustomerIsSwitched()
        {
            int pk = NewSet("301", 1, null);
            // A new set is visible to customers even though the helper never sets the flag; All
            // over the one-row result checks it.
            Assert.True(QAppLagerschalenSatzProvider.GetDataByPKs(new List<int> { pk }).All(r => r.SichtbarBeimKunde));

            LagerschalensatzProvider.UpdateVisibleToCustomer(pk, false);
            Assert.True(QAppLagerschalenSatzProvider.GetDataByPKs(new List<int> { pk }).All(r => !r.SichtbarBeimKunde));
        }

        [Fact]
        public void TypeAndOversizeInUseCantBeDeleted()
        {
            int used = NewUebermass("0,25", 0.25M);
            int free = NewUebermass("0,50", 0.5M);
            // The enum member is cast to the int FK_Typ the helper and the provider take. Only
            // ThrustWasher and the used oversize are referenced, so Bush and the free oversize
            // stay deletable.
            NewSet("401", (int)LagerschalenSatzTyp.ThrustWasher, used);

            Assert.False(LSTypProvider.CanDelete((int)LagerschalenSatzTyp.ThrustWasher));
            Assert.True(LSTypProvider.CanDelete((int)LagerschalenSatzTyp.Bush));
            Assert.False(LSUebermassProvider.CanDelete(used));
            Assert.True(LSUebermassProvider.CanDelete(free));
            LSUebermassProvider.Delete(free);
            Assert.Null(LSUebermassProvider.GetRowByPK(free));
        }

        [Fact]
        public void EnginesAreFoundByTextBoreAndMaker()
        {
            int mercedes = NewHersteller("Mercedes");
            int vw = NewHersteller("VW");
            // All three engines share one set; Found reduces the results to distinct, sorted
            // Kennung values.
            int set = NewSet("501", 1, null);
            NewMotor(mercedes, "OM 602", "W124", 87M, set);
            NewMotor(vw, "1Z", "Golf III", 79.5M, set);
            NewMotor(vw, "AHU", "Passat", 79.5M, set);

            // Text matches the vehicle name regardless of case. An empty text with a bore filters
            // by bore alone, a maker narrows further, and the second maker with bore 87 finds
            // nothing.
            Assert.Equal(new[] { "1Z" }, Found(new SearchDefinition { Text = "golf" }));
            Assert.Equal(new[] { "1Z", "AHU" }, Found(new SearchDefinition { Text = "", Bohrung = 79.5M }));
            Assert.Equal(new[] { "OM 602" }, Found(new SearchDefinition { Text = "", Bohrung = 87M, Hersteller = mercedes }));
            Assert.Empty(Found(new SearchDefinition { Text = "", Bohrung = 87M, Hersteller = vw }));
            Assert.Equal(new[] { "AHU" }, Found(new SearchDefinition { Text = "passat", Bohrung = 79.5M, Hersteller = vw }));
        }

        [Fact]
        public void ReportObjectsOfAnEngineAreBuilt()
        {
            // Shells 1 and 2 share 55 as shaft size, while shell 3 has 58; the second set is
            // hidden from customers before the engine is built.
            int hauptlager = NewSet("601", 1, null, Shell(1, 55M), Shell(2, 55M), Shell(3, 58M));
            int pleuel = NewSet("602", 2, null);
            LagerschalensatzProvider.UpdateVisibleToCustomer(pleuel, false);
            NewMotor(NewHersteller("Mercedes"), "OM 602", "W124", 87M, hauptlager, pleuel);

            // The report builder works on LSSBaseData wrapped around every row of the engine
            // query, here the two links of the one engine.
            var baseData = QAppLSSMotorenProvider.GetAllData().Select(r => new LSSBaseData(r)).ToList();
            List<LagerschalenSatzReportObject> report = LSSReportDataProcessor.CalcReportData(baseData);

            // The sets are expected in this order, with NENr 601 shown as 6010000.
            Assert.Equal(new[] { "6010000", "6020000" }, report.Select(r => r.NENrText));
            LagerschalenSatzReportObject hl = report[0];
            Assert.Equal(1, hl.FKTyp);
            Assert.True(hl.VisibleToCustomer);
            Assert.False(report[1].VisibleToCustomer);
            // IsNew is expected true; among the helpers' marker fields, only the set links built
            // by MotorLinks set NeuMarker to true.
            Assert.True(hl.IsNew);
            // shells 1 and 2 have the same sizes and merge into one detail
            Assert.Equal(new[] { "Main Bearing\n1, 2", "Main Bearing\n3" },
                hl.Details.Select(d => d.BezeichnungText.Replace("\r", "")));
            // The merged detail counts two pairs for its two shells, and the single shell counts
            // one pair.
            Assert.Equal(new[] { "2 Pairs", "1 Pair" }, hl.Details.Select(d => d.AnzahlHaelftenText));
        }

        /// <summary>
        /// Distinct and OrderBy make the comparison independent of repeated rows and of row order.
        /// </summary>
        private static string[] Found(SearchDefinition sd)
        {
            return QAppLSSMotorenProvider.Search(sd).Select(r => r.Kennung).Distinct().OrderBy(k => k).ToArray();
        }

        private static int NewHersteller(string name)
        {
            var row = HerstellerProvider.GetNewHerstellerXRow();
            row.Name = name;
            row.Verweis = "";
            row.Bemerkung = "";
            // Region 1 must exist after the reset; the Kolben tests ask RegionProvider for the
            // start region instead.
            row.FK_Region = 1;
            HerstellerProvider.Create(row);
            return row.PK;
        }

        /// <summary>
        /// Stores an engine with Hub 92.4 and Bemerkung Diesel plus links to the given sets. The
        /// returned row carries the new PK after Create, and the tests read the engine back by it.
        /// </summary>
        private static DSLSS.LSMotorXRow NewMotor(int hersteller, string kennung, string fahrzeug, decimal bohrung, params int[] sets)
        {
            DSLSS.LSMotorXRow row = MotorProvider.GetNewMotorRow();
            row.FK_Hersteller = hersteller;
            row.Kennung = kennung;
            row.Fahrzeug = fahrzeug;
            row.Bohrung = bohrung;
            row.Hub = 92.4M;
            row.Zylinder = 5;
            row.CCM = 2497;
            row.Bemerkung = "Diesel";
            row.Diesel = true;
            row.NeuMarker = false;
            row.SichtbarInKundenDB = false;
            // The links are built with motor 0 because the engine has no PK yet; the tests later
            // find them by the new PK, so Create ties them to the stored engine.
            MotorProvider.Create(row, MotorLinks(0, sets));
            return row;
        }

        /// <summary>
        /// Builds one link per set, each with NeuMarker true; passing no sets gives an empty list.
        /// </summary>
        private static List<DSLSS.LSLagerschalenSatzMotorXRow> MotorLinks(int motor, params int[] sets)
        {
            return sets.Select(s =>
            {
                var link = LSLagerschalenSatzMotorProvider.GetNewRow();
                link.FK_Motor = motor;
                link.FK_LagerschalenSatz = s;
                link.NeuMarker = true;
                return link;
            }).ToList();
        }

        private static int NewUebermass(string text, decimal wert)
        {
            DSLSS.LSUebermassXRow row = LSUebermassProvider.GetNewUebermassRow();
            row.Name = "US " + text;
            row.GroesseText = text;
            row.GroesseWert = wert;
            row.Reihenfolge = 1;
            LSUebermassProvider.Create(row);
            return row.PK;
        }

        /// <summary>
        /// With no shells given, two default ones are built, with shafts of 55 and 58. A null
        /// oversize becomes an empty link list, so the set is stored without oversizes.
        /// </summary>
        private static int NewSet(string nenr, int typ, int? uebermass, params DSLSS.LagerschaleXRow[] shells)
        {
            DSLSS.LagerschalenSatzXRow row = LagerschalensatzProvider.NewLagerschalenSatzXRow();
            row.FK_Typ = typ;
            row.NENr = nenr;
            row.VE = "Satz";
            row.Material = "AlSn";
            if (shells.Length == 0)
            {
                shells = new[] { Shell(1, 55M), Shell(2, 58M) };
                shells[0].Breite = 25.5M;
            }
            LagerschalensatzProvider.Create(row, shells.ToList(), uebermass.HasValue ? Links(uebermass.Value) : Links());
            return row.PK;
        }

        private static List<DSLSS.LSSLSUebermassXRow> Links(params int[] uebermasse)
        {
            return uebermasse.Select(u =>
            {
                var link = LSSLSUebermassProvider.GetNewLSSLSUebermassXRow();
                link.FK_Uebermass = u;
                return link;
            }).ToList();
        }

        /// <summary>
        /// Derives every size from one shaft value: for 55, the shaft range runs from 55 to 55.019
        /// and both housing sizes are 60.
        /// </summary>
        private static DSLSS.LagerschaleXRow Shell(int nummer, decimal welle)
        {
            DSLSS.LagerschaleXRow row = LagerschaleProvider.NewLagerschaleRow();
            row.Nummer = nummer;
            row.WellenmassU = welle;
            row.WellenmassO = welle + 0.019M;
            row.GehaeusemassU = welle + 5M;
            row.GehaeusemassO = welle + 5M;
            return row;
        }
    }
}
