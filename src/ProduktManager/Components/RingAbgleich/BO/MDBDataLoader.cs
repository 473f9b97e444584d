/*
 * Loads ring sets, their rings and their Uebermass links from the providers, then flattens them
 * into a list of MDBRingsatz entries. Each ring set gets its rings in Position order and a ModText
 * from its marker flags. It is then cloned once per linked Uebermass row, and each clone gets that
 * row's PK and an NENr suffix. Ring sets without Uebermass links add nothing to the result.
 * Progress goes to the BackgroundWorker in 5 percent steps, measured against the total number of
 * link rows.
 */
using System.Collections.Generic;
using System.Linq;
using obverel.brilator.RingManager.DAL;
using System.ComponentModel;
using static obverel.brilator.ProduktManager.DAL.DSRinge;
using System.Threading;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    class MDBDataLoader
    {
        /// <summary>
        /// Fetches the full tables up front, so PrepareData only filters them in memory with Select
        /// and FindByPK.
        /// </summary>
        internal List<MDBRingsatz> LoadData(BackgroundWorker bw)
        {
            // fetch all neccessary datatables
            RingsatzXDataTable ringsatzDT = RingsatzProvider.GetData();
            ringsatzDT.DefaultView.Sort = "NENr ASC";
            RingsatzRingXDataTable ringsatzRingDT = RingsatzRingProvider.GetData();
            RingXDataTable ringDT = RingProvider.GetDataWithoutImages();
            RingsatzUebermassXDataTable ringsatzUebermassDT = RingsatzUebermassProvider.GetData();
            UebermassXDataTable uebermassDT = UebermassProvider.GetAllData();

            List<MDBRingsatz> ret = this.PrepareData(ringsatzDT, ringsatzRingDT, ringDT, ringsatzUebermassDT, uebermassDT, bw);

            return ret;
        }

        private List<MDBRingsatz> PrepareData(RingsatzXDataTable ringsatzDT, RingsatzRingXDataTable ringsatzRingDT, RingXDataTable ringDT, RingsatzUebermassXDataTable ringsatzUebermassDT, UebermassXDataTable uebermassDT, BackgroundWorker bw)
        {
            // progress
            int maxCount = ringsatzUebermassDT.Count;
            // Progress counts added clones against all link rows, and progress holds the next
            // percentage threshold to report, starting at 5.
            int progress = 5;

            // data to be returned
            List<MDBRingsatz> ret = new List<MDBRingsatz>();

            // iterate through all ringsätze
            foreach (RingsatzXRow ringsatzRow in ringsatzDT.Rows)
            {
                // create the ringsatz base
                MDBRingsatz ringsatz = new MDBRingsatz();
                ringsatz.PKRingsatz = ringsatzRow.PK;
                ringsatz.Bohrung = ringsatzRow.Bohrung;
                ringsatz.NENr = ringsatzRow.NENr;

                // get the ringe-links for this Ringsatz
                RingsatzRingXRow[] ringsatzRingRows = (RingsatzRingXRow[])ringsatzRingDT.Select("FK_Ringsatz = " + ringsatzRow.PK, "Position ASC");

                // iterate through all ring links
                foreach (RingsatzRingXRow ringsatzRingRow in ringsatzRingRows)
                {
                    MDBRing ring = new MDBRing();
                    // Requires every FK_Ring to exist in ringDT, because the Spezifikation is read
                    // straight from the FindByPK result.
                    ring.DIN = ringDT.FindByPK(ringsatzRingRow.FK_Ring).Spezifikation;
                    ring.Sondermaterial = ringsatzRingRow.Sondermaterial;
                    ring.Hoehe = ringsatzRingRow.Hoehe;
                    ring.HoeheText = ringsatzRingRow.HoeheText;

                    // The rings arrive in Position order because the Select above sorts on it.
                    ringsatz.Ringe.Add(ring);
                }

                // if flag signaled something
                if (ringsatzRow.NeuMarker)
                {
                    // NeuMarker wins over GeaendertMarker; if neither flag is set, ModText keeps
                    // its default.
                    ringsatz.ModText = "neu";
                }
                else if (ringsatzRow.GeaendertMarker)
                {
                    ringsatz.ModText = "mod";
                }

                // select all Übermaße for this Ringsatz
                RingsatzUebermassXRow[] ringsatzUebermassRows = (RingsatzUebermassXRow[])ringsatzUebermassDT.Select("FK_Ringsatz = " + ringsatzRow.PK);

                // A ring set without Uebermass links is dropped, even if it has rings.
                if (ringsatzUebermassRows.Length == 0)
                {
                    continue;
                }

                // create where string
                string where = "";
                // Builds one OR filter over all linked keys; links to 3 and 7 give "PK = 3 OR PK =
                // 7" once the trailing " OR " is cut.
                string whereOR = " OR ";
                foreach (RingsatzUebermassXRow r in ringsatzUebermassRows)
                {
                    where += "PK = " + r.FK_Uebermass + whereOR;
                }
                if (where.Length > 0)
                {
                    where = where.Substring(0, where.Length - whereOR.Length); // cut last OR
                }

                // Sorting on Reihenfolge sets the order of this ring set's clones in the result.
                UebermassXRow[] uebermassRows = (UebermassXRow[])uebermassDT.Select(where, "Reihenfolge ASC");

                foreach (UebermassXRow uebermassRow in uebermassRows)
                {
                    // clone ringstatz and add übermass data
                    MDBRingsatz ringsatzClone = ringsatz.Clone();
                    ringsatzClone.PKUebermass = uebermassRow.PK;
                    // For example, NENr "123" with suffix "A" becomes "123A".
                    ringsatzClone.NENr = ringsatzClone.NENr + uebermassRow.NENr_Suffix;

                    // add clone to data and increase counter
                    ret.Add(ringsatzClone);

                    // progress
                    decimal currentProgressDecimal = (ret.Count / (decimal)maxCount) * 100;
                    // With maxCount 200, the tenth clone reaches 5 percent, reports 5 and moves
                    // the threshold to 10; at most one step is reported per clone.
                    if (currentProgressDecimal >= progress)
                    {
                        // set new nextprogress bound
                        bw.ReportProgress(progress);
                        progress += 5;
                    }
                }
            }

            // wait a bit so the user can see we're done
            Thread.Sleep(1000);

            return ret;
        }
    }
}
