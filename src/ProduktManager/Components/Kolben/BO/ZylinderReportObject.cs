/*
 * Wraps one typed KOZylinder data row as a read-only view for reports: each property reads
 * straight from Row, so Row must be set before any property is read, and later changes to the row
 * show through at once.
 */
using System.Diagnostics;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.BO
{
    [DebuggerDisplay("{Row.ZylinderNr}")]
    class ZylinderReportObject
    {
        public DSKolben.KOZylinderRow Row { get; set; }

        public int PK
        {
            get { return Row.PK; }
        }

        public string NENr
        {
            get { return Row.ZylinderNr; }
        }

        public string Typ { get { return Row.Typ; } }

        public decimal Bohrung
        {
            get { return Row.Bohrung; }
        }

        public decimal Gesamtlaenge
        {
            get { return Row.Gesamtlaenge; }
        }

        public decimal? EinpassDurchmesser
        {
            // Typed DataSet column getters throw on a DBNull value, so the Is...Null check runs
            // first and turns an empty column into null; the three properties below use the same
            // pattern.
            get { return Row.IsEinpassDurchmesserNull() ? (decimal?) null : Row.EinpassDurchmesser;}
        }

        public decimal? BundDurchmesser
        {
            get { return Row.IsBundDurchmesserNull() ? (decimal?)null : Row.BundDurchmesser; }
        }

        public decimal? Bundhoehe
        {
            get { return Row.IsBundhoeheNull() ? (decimal?)null : Row.Bundhoehe; }
        }

        public decimal? Feuerschutzrand
        {
            get { return Row.IsFeuerschutzrandNull() ? (decimal?)null : Row.Feuerschutzrand; }
        }

    }
}
