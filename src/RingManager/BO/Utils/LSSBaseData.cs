/*
 * Copies the columns of one of two typed dataset row kinds into plain properties. Each row
 * constructor chains to the parameterless one and then assigns field by field. The three nullable
 * columns are read only after their Is...Null check passes, and otherwise stay null. The motor row
 * also fills IsNew and SichtbarBeimKunde and takes Name from TypName. The other row leaves both
 * flags at false.
 */
using System;
using obverel.brilator.ProduktManager.DAL.LS;

namespace obverel.brilator.RingManager.BO.Utils
{
    [System.Diagnostics.DebuggerDisplay("{PK} {NENr} {KatalogBezeichnung} {Nummer}")]
    class LSSBaseData
    {
        #region Konstruktor
        /// <summary>
        /// Chain target for both row constructors, and also usable alone to build an instance with
        /// every property at its default.
        /// </summary>
        public LSSBaseData()
        {
        }
        
        /// <summary>
        /// The key comes from PKLSS here, while the other constructor reads PK.
        /// </summary>
        public LSSBaseData(DSLSS.QAppLSSMotorenXRow row)
            : this()
        {
            this.PK = row.PKLSS;
            this.IsNew = row.LSSNeuMarker;
            this.FKTyp = row.FK_Typ;
            this.Name = row.TypName;
            this.KatalogBezeichnung = row.KatalogBezeichnung;
            this.NENr = row.NENr;
            this.VE = row.VE;
            this.Material = row.Material;
            this.Nummer = row.Nummer;
            this.WellenmassU = row.WellenmassU;
            this.WellenmassO = row.WellenmassO;
            this.GehaeusemassU = row.GehaeusemassU;
            this.GehaeusemassO = row.GehaeusemassO;
            this.SichtbarBeimKunde = row.SichtbarBeimKunde;
            // Typed row accessors throw on a DBNull column, so each nullable value is checked
            // before it is read.
            if (!row.IsBreiteNull())
            {
                this.Breite = row.Breite;
            }
            if (!row.IsWandstaerkeNull())
            {
                this.Wandstaerke = row.Wandstaerke;
            }
            if (!row.IsAnzahlHaelftenNull())
            {
                this.AnzahlHaelften = row.AnzahlHaelften;
            }
        }
        /// <summary>
        /// This row kind has no new-record or visibility column, so IsNew and SichtbarBeimKunde
        /// stay false.
        /// </summary>
        public LSSBaseData(DSLSS.QAppLagerschalensatzXRow row)
            : this()
        {
            this.PK = row.PK;
            this.FKTyp = row.FK_Typ;
            this.Name = row.Name;
            this.KatalogBezeichnung = row.KatalogBezeichnung;
            this.NENr = row.NENr;
            this.VE = row.VE;
            this.Material = row.Material;
            this.Nummer = row.Nummer;
            this.WellenmassU = row.WellenmassU;
            this.WellenmassO = row.WellenmassO;
            this.GehaeusemassU = row.GehaeusemassU;
            this.GehaeusemassO = row.GehaeusemassO;
            if (!row.IsBreiteNull())
            {
                this.Breite = row.Breite;
            }
            if (!row.IsWandstaerkeNull())
            {
                this.Wandstaerke = row.Wandstaerke;
            }
            if (!row.IsAnzahlHaelftenNull())
            {
                this.AnzahlHaelften = row.AnzahlHaelften;
            }
        }
        #endregion




        #region Eigenschaften
        public int PK { get; set; }
        public bool IsNew { get; set; }
        public int FKTyp { get; set; }
        public string Name { get; set; }
        public string KatalogBezeichnung { get; set; }
        public string NENr { get; set; }
        public string VE { get; set; }
        public string Material { get; set; }
        public int Nummer { get; set; }
        /// <summary>
        /// Nullable because the source columns may be null. Null means the row carried no value,
        /// not zero.
        /// </summary>
        public decimal? Breite { get; set; }

        public decimal? Wandstaerke { get; set; }

        public Int32? AnzahlHaelften { get; set; }

        public decimal WellenmassU { get; set; }

        public decimal WellenmassO { get; set; }

        public decimal GehaeusemassU { get; set; }

        public decimal GehaeusemassO { get; set; }
        public bool SichtbarBeimKunde { get; set; }

        #endregion

    }
}
