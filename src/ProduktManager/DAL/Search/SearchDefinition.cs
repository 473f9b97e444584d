/*
 * Holds the criteria of a product search and classifies which of them are set. Text counts as
 * given whenever it is not the empty string, so a null Text counts as text; Bohrung and Hersteller
 * count when not null.
 */
using System;
using obverel.brilator.ProduktManager.DAL.Search;

namespace obverel.brilator.ProduktManager.DAL.Search
{
    class SearchDefinition
    {
        public SearchDefinition()
        {}

        public string Text { get; set; }

        public bool SearchRinge { get; set; }
        public bool SearchLSS { get; set; }
        
        public int? Hersteller { get; set; }
        public decimal? Bohrung { get; set; }

        public bool HasTextOrBohrung
        {
            get
            {
                return (Bohrung != null || Text != "");
            }
        }

        public bool HasOnlyBohrung
        {
            get
            {
                return (Bohrung != null && Text == "");
            }
        }

        /// <summary>
        /// Hersteller only refines a search that has text or a bore: Text "abc", no Bohrung and
        /// Hersteller 3 give TextAndHersteller. With empty text and no Bohrung it throws
        /// ApplicationException, which HasTextOrBohrung tells beforehand.
        /// </summary>
        public SearchDefSummUp SearchDefSummUp
        {
            get
            {
                if (Text != "")
                {
                    if (Bohrung != null)
                    {
                        if (Hersteller != null)
                        {
                            return SearchDefSummUp.TextAndBohrungAndHersteller;
                        }
                        return SearchDefSummUp.TextAndBohrung;
                    }
                    else
                    {
                        if (Hersteller != null)
                        {
                            return SearchDefSummUp.TextAndHersteller;
                        }
                        return SearchDefSummUp.OnlyText;
                    }
                }
                else if(Bohrung != null)
                {
                    if (Hersteller != null)
                    {
                        return SearchDefSummUp.BohrungAndHersteller;
                    }

                    return SearchDefSummUp.OnlyBohrung;
                }

                throw new ApplicationException("Suche ohne Text und Bohrung darf es nicht geben");
            }
        }
    }
}
