/*
 * Result of a data load with the same three states as MDBDataLoaderResultType: Success, Failed or
 * Cancelled.
 */
using obverel.brilator.ProduktManager.Components.RingAbgleich.DAL;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    enum NavisionDataLoaderResultType
    {
        Success,
        Failed,
        Cancelled,
    }
}
