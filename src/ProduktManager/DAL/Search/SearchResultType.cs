/*
 * Kind of record a search hit refers to: Ringsatz or LSS.
 */
namespace obverel.brilator.ProduktManager.DAL.Search
{
    enum SearchResultType
    {
        Ringsatz,
        LSS
    }
}
