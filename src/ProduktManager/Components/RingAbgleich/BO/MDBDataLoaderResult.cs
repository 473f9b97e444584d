/*
 * Carries the outcome of a data load: a result type plus, through the second constructor, an
 * exception that otherwise stays null.
 */
using System;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    class MDBDataLoaderResult
    {
        public MDBDataLoaderResult(MDBDataLoaderResultType type)
        {
            this.Type = type;
        }

        public MDBDataLoaderResult(MDBDataLoaderResultType type, Exception ex)
        {
            this.Type = type;
            this.Exception = ex;
        }

        public MDBDataLoaderResultType Type { get; set; }
        public Exception Exception { get; set; }
    }
}
