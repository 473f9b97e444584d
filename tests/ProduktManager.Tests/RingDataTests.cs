/*
 * Exercises the data providers behind the ring data directly, without forms. It covers makers,
 * Basis rows, rings, oversizes, ring sets with their ring and oversize rows, working versions, the
 * customer-version stamp, the Basis search and archiving of the new markers. The helpers at the
 * bottom create rows the way the program's editors do and return the generated primary keys.
 * NewRing, NewUebermass, Rings and NewRingsatz are internal so the other test classes can build
 * data the same way. Every test starts from a database reset in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.DAL.Search;
using obverel.brilator.ProduktManager.GUI.AdminGUI;
using obverel.brilator.RingManager.DAL;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// Makers, rings, oversizes, ring sets, Basis rows, versions and the "new" marker archive
    /// through the ring providers (DSRinge, DSPM).
    /// </summary>
    [Collection("Database")]
    public class RingDataTests
    {
        /// <summary>
        /// Kept only so the customer-version test can pass the database file name.
        /// </summary>
        private readonly TestDatabase _db;

        public RingDataTests(TestDatabase db)
        {
            _db = db;
            db.Reset();
        }

        [Fact]
        public void BasisRowSavedThroughProviderGetsGeneratedKey()
        {
            int vw = NewHersteller("VW");
            int rs = NewRingsatz("9-1000", 76.5M, new int[0], new int[0]).PK;
            // Two rows are saved through separate Update calls; each gets its key back from the
            // database.
            int first = NewBasis(vw, rs, "1.6", "Golf");
            int second = NewBasis(vw, rs, "1.9 TDI", "Passat");

            Assert.True(first > 0 && second > first);
            Assert.Equal("Passat", BasisProvider.GetDataByPK(second).Fahrzeug);
            // NewBasis stores Hubraum as null, and that null must survive the round trip.
            Assert.True(BasisProvider.GetDataByPK(first).IsHubraumNull());
            // NewHersteller puts every maker in the start region, so both rows are found there.
            Assert.Equal(2, BasisProvider.GetDataByRegion(RegionProvider.GetStartRegionPK()).Count);
            // A ring set that is referenced by a Basis row can no longer be deleted.
            Assert.False(RingsatzProvider.CanDelete(rs));
        }

        [Fact]
        public void MakerCanBeDeletedOnlyWithoutBasisData()
        {
            int used = NewHersteller("VW");
            int unused = NewHersteller("Audi");
            NewBasis(used, NewRingsatz("9-1000", 76.5M, new int[0], new int[0]).PK, "1.6", "Golf");

            Assert.False(HerstellerProvider.CanDelete(used));
            Assert.True(HerstellerProvider.CanDelete(unused));
            HerstellerProvider.Delete(unused);
            // After Delete, looking up the key returns null instead of throwing.
            Assert.Null(HerstellerProvider.GetRowByPK(unused));
            Assert.Equal("VW", HerstellerProvider.GetRowByPK(used).Name);
        }

        [Fact]
        public void RingsatzIsCreatedWithRingsAndOversizesChangedAndDeleted()
        {
            int r1 = NewRing("R1");
            int r2 = NewRing("R2");
            int u = NewUebermass("-05");
            // Rings gives r1 height 1.5 at position 1 and r2 height 2.5 at position 2.
            DSRinge.RingsatzXRow rs = NewRingsatz("9-2000", 80M, new[] { r1, r2 }, new[] { u });

            Assert.Equal(2, RingsatzRingProvider.GetDataByRingsatzPK(rs.PK).Count);
            Assert.Equal("-05", RingsatzUebermassProvider.GetUebermasse(rs.PK)[0].NENr_Suffix);
            // The order dictionary is keyed by ring set PK. Its H1 and H2 hold the ring heights in
            // position order: 1.5 and 2.5.
            DSRinge.RingsatzReihenfolgeXRow order = RingsatzReihenfolgeProvider.GetDataInDict()[rs.PK];
            Assert.Equal(1.5M, order.H1);
            Assert.Equal(2.5M, order.H2);
            // An oversize still linked to a ring set cannot be deleted.
            Assert.False(UebermassProvider.CanDelete(u));

            rs.Bohrung = 80.25M;
            DSRinge.RingsatzRingXRow[] rings = Rings(r2);
            // A fresh ring row carries no set key, so the existing set's PK is set before Update.
            rings[0].FK_Ringsatz = rs.PK;
            // Update replaces the set's rings with the single r2 row and its oversizes with an
            // empty list. That unlinks u, so it becomes deletable below.
            RingsatzProvider.Update(rs, rings, new DSRinge.RingsatzUebermassXRow[0]);
            Assert.Equal(80.25M, RingsatzProvider.GetRingsatzXRowByPK(rs.PK).Bohrung);
            Assert.Equal(r2, RingsatzRingProvider.GetDataByRingsatzPK(rs.PK).Single().FK_Ring);
            Assert.True(UebermassProvider.CanDelete(u));

            RingsatzProvider.Delete(rs.PK);
            Assert.Null(RingsatzProvider.GetRingsatzXRowByPK(rs.PK));
            // Deleting the set also removes its ring rows.
            Assert.Empty(RingsatzRingProvider.GetDataByRingsatzPK(rs.PK));
        }

        [Fact]
        public void RingsatzWithAFaultyRingIsNotStoredAtAll()
        {
            // The row has a ring but no height or position. Create must throw and store nothing,
            // not even the set row.
            DSRinge.RingsatzRingXRow noHeight = RingsatzRingProvider.GetNewRingsatzRingXRow();
            noHeight.FK_Ring = NewRing("R1");

            Assert.ThrowsAny<Exception>(() => NewRingsatz("9-3000", 80M, new[] { noHeight }, new int[0]));
            // GetData being empty shows the set row was not kept either, so creation is all or
            // nothing.
            Assert.Empty(RingsatzProvider.GetData());
        }

        [Fact]
        public void RingInUseCantBeDeleted()
        {
            int used = NewRing("R1");
            int free = NewRing("R2");
            NewRingsatz("9-2000", 80M, new[] { used }, new int[0]);

            Assert.False(RingProvider.CanDelete(used));
            Assert.True(RingProvider.CanDelete(free));
        }

        [Fact]
        public void RingChangedAndRingAddedAreSavedTogether()
        {
            int r1 = NewRing("R1");
            DSRinge.RingXDataTable table = RingProvider.GetDataWithoutImages();
            table.FindByPK(r1).Spezifikation = "R1 neu";
            DSRinge.RingXRow added = table.NewRingXRow();
            added.Spezifikation = "R2";
            table.Rows.Add(added);
            // One call saves both the modified row and the added row from the same table.
            RingProvider.UpdateAllExceptBilder(table);

            Assert.Equal(new[] { "R1 neu", "R2" }, RingProvider.GetDataWithoutImages().Select(r => r.Spezifikation).OrderBy(t => t));
        }

        [Fact]
        public void NewWorkingVersionClosesTheCurrentOne()
        {
            // Judging by the assertions, the first argument names the new working version and the
            // second names the version being closed. The reset database starts at version 1, so
            // the new one is version 2.
            DBVersionProvider.CreateNewArbeitsVersion("Arbeitsversion 2", "Version 1");

            DSRinge.DBVersionXRow current = DBVersionProvider.GetCurrentVersion();
            Assert.Equal(2, current.VersionNr);
            Assert.Equal("Arbeitsversion 2", current.ArbeitsName);
            Assert.True(current.IsGeschlossenAmNull());
            DSRinge.DBVersionXRow closed = DBVersionProvider.GetLastVersion();
            Assert.Equal("Version 1", closed.VersionsName);
            // Only the date is compared, because the closing time holds the clock time of the
            // call.
            Assert.Equal(DateTime.Today, closed.GeschlossenAm.Date);
        }

        [Fact]
        public void DatabaseStampedWithAVersionIsACustomerVersion()
        {
            Assert.False(KundenVersionProvider.IsKundenVersion);
            DBVersionProvider.CreateNewArbeitsVersion("Arbeitsversion 2", "Version 1");

            // The database file is stamped with the version just closed. After that, the provider
            // reports a customer version and that version's name.
            KundenVersionProvider.CreateKundenVersion(_db.FileName, DBVersionProvider.GetLastVersion());

            Assert.True(KundenVersionProvider.IsKundenVersion);
            Assert.Equal("Version 1", KundenVersionProvider.GetCurVersion());
        }

        [Fact]
        public void BasisSearchFindsByTextBoreAndMaker()
        {
            int vw = NewHersteller("VW");
            int audi = NewHersteller("Audi");
            NewBasis(vw, NewRingsatz("9-1000", 76.5M, new int[0], new int[0]).PK, "1.6", "Golf");
            NewBasis(audi, NewRingsatz("9-1001", 81M, new int[0], new int[0]).PK, "1.9 TDI", "A4");

            // Text matching ignores case: "golf" finds "Golf". Null bore and null maker mean no
            // filter on those fields.
            Assert.Equal("Golf", Search("golf", null, null).Single().Fahrzeug);
            Assert.Equal("A4", Search("", 81M, null).Single().Fahrzeug);
            Assert.Equal("A4", Search("TDI", 81M, audi).Single().Fahrzeug);
            // Filters combine. "TDI" exists only with bore 81, so asking for 76.5 finds nothing.
            Assert.Empty(Search("TDI", 76.5M, null));
            // Bore 81 belongs to an Audi row, so filtering on VW returns nothing.
            Assert.Empty(Search("", 81M, vw));
        }

        [Fact]
        public void NewMarkersAreArchivedAndRestored()
        {
            int pk = NewRingsatz("9-1000", 76.5M, new int[0], new int[0]).PK;

            using (var archiver = new NewMarkerArchiver())
            {
                // The single slot receives the method's out message. It is used as the failure
                // text if archiving reports false.
                object[] args = { null };
                Assert.True((bool)Invoke(archiver, "TryArchiveNewMarkerRS", args), (string)args[0]);
            }
            // Archiving clears the markers on the ring sets, so none is listed as new or modified
            // anymore.
            Assert.Empty(RingsatzProvider.GetDataByNewOrMod());
            DSPM.PMNeuRSRingsatzRow archived = PMNeuRSRingsatzProvider.GetData().Single();
            Assert.Equal(pk, archived.FK_Ringsatz);
            Assert.True(archived.NeuMarker);

            // The archived rows put the flags back on the ring sets they point to.
            RingsatzProvider.UpdateNewAndModFlags(PMNeuRSRingsatzProvider.GetData());
            Assert.True(RingsatzProvider.GetRingsatzXRowByPK(pk).NeuMarker);
            PMNeuRSRingsatzProvider.DeleteAll();
            Assert.Empty(PMNeuRSRingsatzProvider.GetData());
        }

        private static object Invoke(object target, string method, object[] args)
        {
            // The method is looked up among private instance methods. If it is renamed, the lookup
            // returns null and the call throws. Out values are written back into args.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static List<DSRinge.QAppBasisRow> Search(string text, decimal? bohrung, int? hersteller)
        {
            // SearchRinge is always on; text, bore and maker pass through as given, with null
            // meaning no filter.
            var sd = new SearchDefinition { Text = text, Bohrung = bohrung, Hersteller = hersteller, SearchRinge = true };
            return QAppBasisProvider.Search(sd).ToList();
        }

        private static int NewHersteller(string name)
        {
            DSRinge.HerstellerXRow row = HerstellerProvider.GetNewHerstellerXRow();
            row.Name = name;
            row.Verweis = "";
            row.Bemerkung = "";
            // Every maker goes into the start region, which the region query in the Basis test
            // relies on.
            row.FK_Region = RegionProvider.GetStartRegionPK();
            HerstellerProvider.Create(row);
            // Create fills in the generated PK on the row.
            return row.PK;
        }

        private static int NewBasis(int hersteller, int ringsatz, string motor, string fahrzeug)
        {
            // as BasisEditor saves a new row
            var table = new DSRinge.BasisXDataTable();
            DSRinge.BasisXRow row = table.NewBasisXRow();
            row.FK_Hersteller = hersteller;
            row.FK_Ringsatz = ringsatz;
            row.Motor = motor;
            row.Fahrzeug = fahrzeug;
            row.Diesel = false;
            row.SetHubraumNull();
            table.AddBasisXRow(row);
            BasisProvider.Update(table);
            return row.PK;
        }

        internal static int NewRing(string spezifikation)
        {
            // The existing rings are loaded and the new row is added to that table, so
            // UpdateAllExceptBilder saves it while the images stay untouched.
            DSRinge.RingXDataTable table = RingProvider.GetDataWithoutImages();
            DSRinge.RingXRow row = table.NewRingXRow();
            row.Spezifikation = spezifikation;
            table.Rows.Add(row);
            RingProvider.UpdateAllExceptBilder(table);
            return row.PK;
        }

        internal static int NewUebermass(string suffix)
        {
            DSRinge.UebermassXRow row = UebermassProvider.GetNewUebermassXRow();
            row.NENr_Suffix = suffix;
            row.GroesseText = "0,50";
            row.GroesseNumerisch = 0.5M;
            row.Reihenfolge = 1;
            UebermassProvider.Create(row);
            return row.PK;
        }

        internal static DSRinge.RingsatzRingXRow[] Rings(params int[] ringPKs)
        {
            // Each ring gets position i + 1 and height 1.5 + i. Rings(a, b) gives (a, 1.5, 1) and
            // (b, 2.5, 2). An empty call gives an empty array.
            return ringPKs.Select((pk, i) =>
            {
                DSRinge.RingsatzRingXRow row = RingsatzRingProvider.GetNewRingsatzRingXRow();
                row.FK_Ring = pk;
                row.Hoehe = 1.5M + i;
                // The height text comes from the current culture's decimal format, for example
                // "1,5" under de-DE.
                row.HoeheText = row.Hoehe.ToString();
                row.Sondermaterial = false;
                row.Position = i + 1;
                return row;
            }).ToArray();
        }

        private static DSRinge.RingsatzXRow NewRingsatz(string nenr, decimal bohrung, int[] ringPKs, int[] uebermassPKs)
        {
            return NewRingsatz(nenr, bohrung, Rings(ringPKs), uebermassPKs);
        }

        internal static DSRinge.RingsatzXRow NewRingsatz(string nenr, decimal bohrung, DSRinge.RingsatzRingXRow[] rings, int[] uebermassPKs)
        {
            DSRinge.RingsatzXRow row = RingsatzProvider.GetNewRingsatzXRow();
            row.NENr = nenr;
            row.Bohrung = bohrung;
            // New sets are marked new and unchanged and are tagged with the current working
            // version, as the archive and version tests expect.
            row.NeuMarker = true;
            row.GeaendertMarker = false;
            row.ErstelltInVersion = DBVersionProvider.GetCurrentVersion().VersionNr;
            row.Verkaufseinheit = 1;
            // The oversize rows carry only the oversize key; Create links them to the new set.
            DSRinge.RingsatzUebermassXRow[] oversizes = uebermassPKs.Select(pk =>
            {
                DSRinge.RingsatzUebermassXRow rsu = RingsatzUebermassProvider.GetNewRingsatzUebermassXRow();
                rsu.FK_Uebermass = pk;
                return rsu;
            }).ToArray();
            RingsatzProvider.Create(row, rings, oversizes);
            return row;
        }
    }
}
