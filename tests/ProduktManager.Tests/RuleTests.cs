/*
 * Unit tests for three standalone rules: the decimal range check, parsing of inch strings into
 * millimetres, and the sort order of BasisItem lists. Each test builds its input directly and
 * asserts the results, with no database or form involved.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using obverel.brilator.ProduktManager.GUI.BasisGUI;
using obverel.brilator.RingManager.BO.Utils;
using obverel.brilator.RingManager.Utils;
using Xunit;

namespace ProduktManager.Tests
{
    public class RuleTests
    {
        [Fact]
        public void DecimalCheckerTakesBoundsInclusiveAndForgetsFailedValues()
        {
            DecimalChecker checker = new DecimalChecker(0M, 10M);
            // The upper bound itself passes, so the range is inclusive.
            Assert.True(checker.ValueIsOK("10"));
            Assert.Equal(10M, checker.Value);
            Assert.False(checker.ValueIsOK("10.01"));
            // A failed check clears Value instead of keeping the last accepted 10.
            Assert.Null(checker.Value);
            Assert.False(checker.ValueIsOK("abc"));
        }

        [Fact]
        public void InchHelperReadsFractionsCommasAndWholeInches()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            // The German culture makes the comma the decimal separator, so "1,5" reads as 1.5. The
            // old culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                decimal mm;
                Assert.True(InchHelper.TryParse("3/4\"", out mm));
                // 3/4 inch is 0.75 × 25.4 = 19.05 mm; likewise 1.5 × 25.4 = 38.1 and 2 × 25.4 =
                // 50.8.
                Assert.Equal(19.05M, mm);
                Assert.True(InchHelper.TryParse("1,5\"", out mm));
                Assert.Equal(38.1M, mm);
                Assert.True(InchHelper.TryParse("2\"", out mm));
                Assert.Equal(50.8M, mm);
                // Without the inch mark the text is rejected and the out value is left at zero.
                Assert.False(InchHelper.TryParse("75,5", out mm));
                Assert.Equal(0M, mm);
                Assert.False(InchHelper.IsInch("1/0\""));
                Assert.False(InchHelper.IsInch(null));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void BasisComparerSortsByMakerThenPositionThenCylinderText()
        {
            List<BasisItem> items = new List<BasisItem>
            {
                new BasisItem { Hersteller = "VW", RingsatzPosition = 1, Zylinder = "4" },
                new BasisItem { Hersteller = "VW", RingsatzPosition = 1, Zylinder = "10" },
                new BasisItem { Hersteller = "VW", RingsatzPosition = 0, Zylinder = "6" },
                new BasisItem { Hersteller = "Audi", RingsatzPosition = 9, Zylinder = "8" },
            };
            items.Sort(new BasisComparer());
            // Audi sorts first by maker. Among VW, position 0 comes before 1, and within position
            // 1 the cylinder is compared as text, so "10" precedes "4".
            Assert.Equal("Audi", items[0].Hersteller);
            Assert.Equal("6", items[1].Zylinder);
            Assert.Equal("10", items[2].Zylinder);
            Assert.Equal("4", items[3].Zylinder);
        }
    }
}
