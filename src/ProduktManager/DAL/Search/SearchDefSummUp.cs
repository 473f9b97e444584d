/*
 * Combinations of search criteria (text, Bohrung, Hersteller). There is no value for Hersteller
 * alone.
 */
namespace obverel.brilator.ProduktManager.DAL.Search
{
    enum SearchDefSummUp
    {
        OnlyText,
        OnlyBohrung,
        TextAndBohrung,
        TextAndHersteller,
        BohrungAndHersteller,
        TextAndBohrungAndHersteller
    }
}
