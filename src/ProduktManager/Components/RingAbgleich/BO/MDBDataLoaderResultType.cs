/*
 * Result of an MDB data load: Success, Failed or Cancelled.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    enum MDBDataLoaderResultType
    {
        Success,
        Failed,
        Cancelled,
    }
}
