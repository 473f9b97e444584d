/*
 * Wraps one typed DSKolben.KOKolbenRow together with a type key, a new-record flag, a list of
 * text-and-order entries and two pairs of images. The key and number are read live from the row
 * rather than copied, so they follow any change to the row.
 */
using System.Collections.Generic;
using System.Drawing;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;

namespace obverel.brilator.ProduktManager.Components.Kolben.BO
{
    [System.Diagnostics.DebuggerDisplay("{NENr}")]
    class KolbenReportObject
    {

        #region Konstruktor
        public KolbenReportObject()
        {
            // The list is created here so callers can add entries straight away without a null
            // check.
            Uebermasse = new List<KOUebermassHelper>();
        }
        #endregion

        #region Eigenschaften
        public int FKTyp { get; set; }
        public bool IsNew { get; set; }
        public DSKolben.KOKolbenRow Row { get; set; }
        public List<KOUebermassHelper> Uebermasse { get; set; }
        #endregion

        #region berechnete eigenschaften
        /// <summary>
        /// Both read through Row, so reading them before Row is set throws a
        /// NullReferenceException.
        /// </summary>
        public int PK { get { return Row.PK; } }
        public string NENr { get { return Row.KolbenNr; } }

        public Image BildBodenImage { get; set; }
        public Image BildSeiteImage { get; set; }

        public Bitmap BildBodenBitmap { get; set; }
        public Bitmap BildSeiteBitmap { get; set; }
        #endregion
    }
}
