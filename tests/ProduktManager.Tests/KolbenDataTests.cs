/*
 * Exercises the Kolben data providers against the test database: pistons with oversizes,
 * cylinders, piston-cylinder assemblies, engines linked to vehicles and pistons, vehicle lookup
 * and the engine overview. Each test builds its rows with the private helpers, which fill the
 * needed columns, call the provider's Create and return the PK the row holds afterwards. Results
 * are read back through the providers, and deletion guards are checked with CanDelete before and
 * after links are removed. The "Database" collection keeps these tests from running in parallel
 * with the other tests in that collection.
 */
using System.Collections.Generic;
using System.Linq;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// Pistons, cylinders, piston engines and vehicles through the Kolben providers.
    /// </summary>
    [Collection("Database")]
    public class KolbenDataTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so Reset runs before each one and no test
        /// sees rows left by another.
        /// </summary>
        public KolbenDataTests(TestDatabase db)
        {
            db.Reset();
        }

        [Fact]
        public void PistonWithOversizesIsCreatedChangedAndDeleted()
        {
            // Two oversizes: u1 is linked on Create and u2 replaces it on Update, so the test can
            // tell a replaced link from an added one.
            int u1 = NewUebermass("050");
            int u2 = NewUebermass("100");
            DSKolben.KOKolbenRow kolben = KOKolbenProvider.NewKolbenRow();
            Fill(kolben, "K100");
            kolben.BildBoden = new byte[] { 1, 2, 3 };
            kolben.SetBildSeiteNull();
            KOKolbenProvider.Create(kolben, UebermassRows(u1));

            DSKolben.KOKolbenRow stored = KOKolbenProvider.GetData(kolben.PK);
            Assert.Equal("K100", stored.KolbenNr);
            Assert.Equal(81.5M, stored.Durchmesser);
            Assert.True(stored.RTK);
            Assert.Equal(new byte[] { 1, 2, 3 }, stored.BildBoden);
            Assert.True(stored.IsBildSeiteNull());
            // Single fails on zero or on several links, so this proves exactly one oversize link.
            Assert.Equal("050", QAppKOKolbenUebermassProvider.GetDataByPKKolben(kolben.PK).Single().Suffix);
            // The oversize is not deletable while a piston links to it.
            Assert.False(KOUebermassProvider.CanDelete(u1));

            stored.Durchmesser = 82M;
            stored.SetBildBodenNull();
            stored.BildSeite = new byte[] { 9 };
            KOKolbenProvider.Update(stored, UebermassRows(u2));
            stored = KOKolbenProvider.GetData(kolben.PK);
            Assert.Equal(82M, stored.Durchmesser);
            Assert.True(stored.IsBildBodenNull());
            Assert.Equal(new byte[] { 9 }, stored.BildSeite);
            // Only "100" remains, so Update dropped the old "050" link instead of keeping both.
            Assert.Equal("100", QAppKOKolbenUebermassProvider.GetDataByPKKolben(kolben.PK).Single().Suffix);

            KOKolbenProvider.Delete(kolben.PK);
            Assert.Null(KOKolbenProvider.GetData(kolben.PK));
            Assert.True(KOUebermassProvider.CanDelete(u2));
        }

        [Fact]
        public void PistonInUseByEngineOrAssemblyCantBeDeleted()
        {
            // The three pistons differ only in their links: one in an engine, one in an assembly,
            // one unused; only the unused one may be deleted.
            int inEngine = NewKolben("K1");
            int inAssembly = NewKolben("K2");
            int free = NewKolben("K3");
            NewMotor(1, "ABC", NewFzg("Golf"), inEngine);
            NewAssembly(inAssembly, NewZylinder("Z1"));

            Assert.False(KOKolbenProvider.CanDelete(inEngine));
            Assert.False(KOKolbenProvider.CanDelete(inAssembly));
            Assert.True(KOKolbenProvider.CanDelete(free));
        }

        [Fact]
        public void CylinderInAssemblyCantBeDeleted()
        {
            int zylinder = NewZylinder("Z1");
            int assembly = NewAssembly(NewKolben("K1"), zylinder);
            Assert.False(KOZylinderProvider.CanDelete(zylinder));

            // Removing the assembly is what frees the cylinder for deletion.
            KOKolbenZylinderProvider.Delete(assembly);
            Assert.True(KOZylinderProvider.CanDelete(zylinder));
            KOZylinderProvider.Delete(zylinder);
            Assert.Null(KOZylinderProvider.GetZylinder(zylinder));
        }

        [Fact]
        public void EngineWithVehiclesAndPistonsIsCreatedChangedAndDeleted()
        {
            int fzg = NewFzg("Golf");
            int k1 = NewKolben("K1");
            int k2 = NewKolben("K2");
            DSKolben.KOMotorRow motor = NewMotor(1, "ABC", fzg, k1);
            Assert.Equal("ABC", KOMotorProvider.GetDataByPK(motor.PK).MotorCode);
            Assert.Equal(fzg, KOFzgMotorProvider.GetFzgsByMotor(motor.PK).Single().FK_Fahrzeug);
            Assert.Equal("K1", QAPPKOMotorenKolbenProvider.GetDataByFKMotor(motor.PK).Single().KolbenNr);

            motor.MotorCode = "XYZ";
            // A null vehicle list goes with a new piston list; the test expects the one vehicle
            // link to stay and the piston link to change from k1 to k2.
            KOMotorProvider.Update(motor, null, KolbenRows(k2));
            Assert.Equal("XYZ", KOMotorProvider.GetDataByPK(motor.PK).MotorCode);
            Assert.Single(KOFzgMotorProvider.GetFzgsByMotor(motor.PK));
            Assert.Equal("K2", QAPPKOMotorenKolbenProvider.GetDataByFKMotor(motor.PK).Single().KolbenNr);
            Assert.Equal(k2, KOKolbenMotorProvider.GetKolbenByMotor(motor.PK).Single().FK_Kolben);

            KOMotorProvider.DeleteByPK(motor.PK);
            Assert.Null(KOMotorProvider.GetDataByPK(motor.PK));
            Assert.Empty(KOFzgMotorProvider.GetDataByFKFzg(fzg));
            Assert.True(KOKolbenProvider.CanDelete(k2));
        }

        [Fact]
        public void VehicleDuplicateIsFoundByModell()
        {
            int fzg = NewFzg("Golf");

            // "GOLF" finds the vehicle stored as "Golf", so the lookup does not depend on case.
            Assert.Equal(fzg, KOFzgProvider.LoadByModell("GOLF").Single().PK);
            Assert.Empty(KOFzgProvider.LoadByModell("Polo"));
        }

        [Fact]
        public void KolbenOverviewIsFilteredByRegionAndByMaker()
        {
            int region = RegionProvider.GetStartRegionPK();
            int vw = NewHersteller("VW", region);
            int bmw = NewHersteller("BMW", region);
            // Here the first argument of NewMotor is a real maker PK, so the overview can join
            // engine, maker and region.
            int golf = NewMotor(vw, "ABC", NewFzg("Golf"), NewKolben("K1")).PK;
            int bmwMotor = NewMotor(bmw, "M50", NewFzg("320i"), NewKolben("K2")).PK;

            var byRegion = QAppKOMotorenProvider.GetDataByRegion(region);
            // Ordered by PK so the check does not depend on the order the query returns.
            Assert.Equal(new[] { golf, bmwMotor }, byRegion.Select(r => r.PK_Motor).OrderBy(pk => pk));
            DSKolben.QAPPKOMotorenRow byMaker = QAppKOMotorenProvider.GetDataByHersteller(vw).Single();
            Assert.Equal(golf, byMaker.PK_Motor);
            Assert.Equal("VW", byMaker.HerstellerName);
            Assert.Equal("Golf", byMaker.Modell);
            // region + 1 is just a region PK other than the start region, expected to have no
            // engines.
            Assert.Empty(QAppKOMotorenProvider.GetDataByRegion(region + 1));
        }

        private static void Fill(DSKolben.KOKolbenRow row, string kolbenNr)
        {
            row.KolbenNr = kolbenNr;
            row.Durchmesser = 81.5M;
            // The chained assignment sets all four lengths to 10.
            row.Gesamtlaenge = row.Kompressionshoehe = row.Muldentiefe = row.Bodenueberhoehung = 10M;
            row.Ventiltasche1 = row.Ventiltasche2 = row.Muldendurchmesser = 0M;
            row.Bolzendurchmesser = row.Bolzenlaenge = 20M;
            row.RTK = true;
            row.TPL = row.LOX = row.KKK = row.KBB = row.HKUE = false;
            row.VE = 4;
        }

        private static int NewKolben(string kolbenNr)
        {
            DSKolben.KOKolbenRow row = KOKolbenProvider.NewKolbenRow();
            Fill(row, kolbenNr);
            // A null oversize list creates the piston without oversize links.
            KOKolbenProvider.Create(row, null);
            return row.PK;
        }

        private static int NewUebermass(string suffix)
        {
            DSKolben.KOUebermassRow row = KOUebermassProvider.GetNewUebermassRow();
            row.Reihenfolge = 1;
            row.GroesseText = row.Suffix = suffix;
            row.GroesseWert = 0.5M;
            KOUebermassProvider.Create(row);
            return row.PK;
        }

        private static List<DSKolben.KOKolbenUebermassRow> UebermassRows(int pkUebermass)
        {
            DSKolben.KOKolbenUebermassRow row = KOKolbenUebermassProvider.GetNewLSSLSUebermassXRow();
            row.FK_Uebermass = pkUebermass;
            return new List<DSKolben.KOKolbenUebermassRow> { row };
        }

        private static int NewZylinder(string zylinderNr)
        {
            DSKolben.KOZylinderRow row = KOZylinderProvider.NewZylinderRow();
            row.ZylinderNr = zylinderNr;
            row.Typ = "nass";
            row.Bohrung = 81M;
            row.Gesamtlaenge = 150M;
            KOZylinderProvider.Create(row);
            return row.PK;
        }

        private static int NewAssembly(int pkKolben, int pkZylinder)
        {
            DSKolben.KOKolbenZylinderRow row = KOKolbenZylinderProvider.GetNewRow();
            row.FK_Kolben = pkKolben;
            row.FK_Zylinder = pkZylinder;
            // The assembly text is derived from the piston PK, e.g. "A7" for piston 7.
            row.Assembly = "A" + pkKolben;
            row.ORinge = true;
            KOKolbenZylinderProvider.Create(row);
            return row.PK;
        }

        private static int NewFzg(string modell)
        {
            DSKolben.KOFahrzeugRow row = KOFzgProvider.NewFzgRow();
            row.Modell = modell;
            row.BjVon = "1990";
            // The end year is left empty.
            row.BjBis = "";
            KOFzgProvider.Create(row, 0);
            return row.PK;
        }

        private static int NewHersteller(string name, int pkRegion)
        {
            DSRinge.HerstellerXRow row = HerstellerProvider.GetNewHerstellerXRow();
            row.Name = name;
            row.Verweis = row.Bemerkung = "";
            row.FK_Region = pkRegion;
            HerstellerProvider.Create(row);
            return row.PK;
        }

        private static List<DSKolben.KOKolbenMotorRow> KolbenRows(int pkKolben)
        {
            DSKolben.KOKolbenMotorRow row = KOKolbenMotorProvider.NewRow();
            row.FK_Kolben = pkKolben;
            row.Bemerkung = "STD";
            row.Reihenfolge = 1;
            return new List<DSKolben.KOKolbenMotorRow> { row };
        }

        /// <summary>
        /// As MotorEditor builds it in New mode: the vehicle link still has FK_Motor 0.
        /// </summary>
        private static DSKolben.KOMotorRow NewMotor(int pkHersteller, string motorCode, int pkFzg, int pkKolben)
        {
            DSKolben.KOMotorRow row = KOMotorProvider.NewMotorRow();
            row.FK_Hersteller = pkHersteller;
            row.MotorCode = motorCode;
            row.Zylinder = 4;
            row.Bohrung = 81M;
            row.Hub = 86.4M;
            row.CCM = 1781;
            row.KW = "66";
            row.PS = "90";
            row.Fuel = "B";
            row.NeuMarker = true;
            row.SichtbarInKundenDB = false;
            DSKolben.KOMotorFahrzeugRow fzgRow = KOFzgMotorProvider.GetNewKOMotorFahrzeugRow();
            fzgRow.FK_Motor = 0;
            fzgRow.FK_Fahrzeug = pkFzg;
            KOMotorProvider.Create(row, new List<DSKolben.KOMotorFahrzeugRow> { fzgRow }, KolbenRows(pkKolben));
            // Create has set the row's PK, which the callers read.
            return row;
        }
    }
}
