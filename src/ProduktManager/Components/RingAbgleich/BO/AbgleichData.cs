/*
 * Holds the comparison state for one NENr: the MDBRingsatz found for it, any number of
 * NavisionRingsatz entries, and a result with an explanatory text. The constructor sets ResultInfo
 * to an empty string and NavisionData to an empty list, so callers can append without null checks;
 * MDBRingsatz stays null until it is set.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerDisplay("{NENr} {Result} {ResultInfo}")]
    class AbgleichData
    {
        #region Construction

        public AbgleichData(string neNr)
        {
            this.NENr = neNr;
            this.ResultInfo = "";
            this.NavisionData = new List<NavisionRingsatz>();
        }

        #endregion

        #region Properties

        public string NENr
        {
            get;
            set;
        }

        public MDBRingsatz MDBRingsatz
        {
            get;
            set;
        }

        public List<NavisionRingsatz> NavisionData
        {
            get;
            set;
        }

        public AbgleichDataResult Result
        {
            get;
            set;
        }

        public string ResultInfo
        {
            get;
            set;
        }

        #endregion
    }
}
