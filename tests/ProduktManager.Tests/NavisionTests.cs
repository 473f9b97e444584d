/*
 * Builds two ring sets in the program database, each with one ring and oversize suffix "00". It
 * then writes matching item rows and bill-of-material rows into a SQLite database built by the
 * make-navision-db.sh script. NavisionDataLoader reads that file through an ODBC section parsed
 * from a generated config file. MDBDataLoader reads the program data, and AbgleichCalculator
 * compares the two lists. Every file lives in a per-instance temporary folder, created in the
 * constructor and deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using obverel.brilator.ProduktManager.Components.RingAbgleich.BO;
using obverel.brilator.ProduktManager.Components.RingAbgleich.Settings;
using obverel.brilator.ProduktManager.DAL;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// Ringsätze → Abgleichen: the program's ring sets against a Navision stand-in database read
    /// over ODBC (stubs/navision), compared by AbgleichCalculator.
    /// </summary>
    [Collection("Database")]
    public class NavisionTests : IDisposable
    {
        /// <summary>
        /// The GUID makes the folder unique per test instance, so files from one run never mix with
        /// another's.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ProduktManager.Nav." + Guid.NewGuid().ToString("N"));

        public NavisionTests(TestDatabase db)
        {
            // xUnit builds a new instance for every test, so the database reset runs before each
            // test.
            db.Reset();
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The recursive delete removes rows.sql, navision.db and nav.config together with the
            // folder.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ComparisonFindsTheRingSetThatDiffersFromNavision()
        {
            int uebermass = RingDataTests.NewUebermass("00");
            int ring = RingDataTests.NewRing("KR 80x1,5");
            DSRinge.RingsatzRingXRow[] rings = RingDataTests.Rings(ring);
            // Rings gives the first ring a height of 1.5. Its text is rewritten with two decimals
            // in the current culture, for example "1,50" under de-DE.
            rings[0].HoeheText = 1.5M.ToString("0.00");
            RingDataTests.NewRingsatz("9-1000", 80M, rings, new[] { uebermass });
            // New ring rows are built for the second set instead of reusing the rows already
            // passed to Create for the first set.
            rings = RingDataTests.Rings(ring);
            rings[0].HoeheText = 1.5M.ToString("0.00");
            RingDataTests.NewRingsatz("9-2000", 81M, rings, new[] { uebermass });

            string rows = Path.Combine(_folder, "rows.sql");
            // Item A1 (9-100000, diameter 80) corresponds to set 9-1000 with suffix 00 and bore
            // 80. Item A2 (9-200000) has diameter 82 against bore 81 for set 9-2000. Both BOM
            // lines point to item R1, which has DIN "KR 80x1,5" and height 1.5 like the program's
            // ring.
            File.WriteAllText(rows,
                "INSERT INTO [Item] ([No_],[NE Item No_],[Diameter],[Gen_ Prod_ Posting Group],[Catalogue Item]) VALUES " +
                "('A1','9-100000',80,'RINGSÄTZE',1),('A2','9-200000',82,'RINGSÄTZE',1);\n" +
                "INSERT INTO [Item] ([No_],[DIN],[Height 1],[Special Material],[Gen_ Prod_ Posting Group]) VALUES ('R1','KR 80x1,5',1.5,0,'X-9 RINGE');\n" +
                "INSERT INTO [Production BOM Line] VALUES ('A1',10000,'R1'),('A2',10000,'R1');\n");
            string navDb = Path.Combine(_folder, "navision.db");
            // Both paths are wrapped in quotes, so a temporary folder containing spaces still
            // reaches the script as single arguments.
            StartTests.Run("bash", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "make-navision-db.sh") + "\" \"" + navDb + "\" \"" + rows + "\"");

            BackgroundWorker bw = new BackgroundWorker { WorkerReportsProgress = true };
            // The loaders take the worker for progress reporting; the status-text callback is
            // ignored here.
            List<NavisionRingsatz> navision = new NavisionDataLoader(Settings(navDb)).LoadData(bw, s => { });
            List<MDBRingsatz> program = new MDBDataLoader().LoadData(bw);
            List<AbgleichData> result = new AbgleichCalculator().Process(program, navision);

            // The result is keyed by the full number, meaning the set number plus the oversize
            // suffix.
            Assert.Equal(new[] { "9-100000", "9-200000" }, result.Select(a => a.NENr));
            Assert.Equal(AbgleichDataResult.Ok, result[0].Result);
            Assert.Equal("KR 80x1,5", result[0].NavisionData[0].Ringe.Single().DIN);
            Assert.Equal(AbgleichDataResult.Differences, result[1].Result);
            // The only difference is the bore (81 against 82), and it is marked through
            // HighlightBohrung on the program-side row.
            Assert.True(result[1].MDBRingsatz.FormatInfo.HighlightBohrung);
        }

        private NavisionSettings Settings(string navDb)
        {
            // The section is declared by the assembly-qualified type name, so the configuration
            // system can build a NavisionSettings object from the XML. The connection string
            // points the SQLite3 ODBC driver at the generated file.
            string config = Path.Combine(_folder, "nav.config");
            File.WriteAllText(config,
                "<?xml version=\"1.0\"?><configuration><configSections><section name=\"" + NavisionSettings.SettingsName +
                "\" type=\"" + typeof(NavisionSettings).AssemblyQualifiedName + "\" /></configSections><" + NavisionSettings.SettingsName +
                "><ODBCConnection ConnectionString=\"Driver=SQLite3;Database=" + navDb + "\" /><TableItem Name=\"Item\" />" +
                "<TableProdBOMLine Name=\"Production BOM Line\" /></" + NavisionSettings.SettingsName + "></configuration>");
            // A mapped configuration is read from this file alone, leaving the test host's own
            // configuration untouched.
            Configuration c = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = config }, ConfigurationUserLevel.None);
            return (NavisionSettings)c.GetSection(NavisionSettings.SettingsName);
        }
    }
}
