/*
 * Shows a dialog where the user ticks product groups and then archives every record that carries a
 * new (and, for ring sets, modified) marker. A confirmed click runs each chosen group through its
 * own Try method. Each Try method reads the marked source rows and the existing archive rows, then
 * uses a CalcMissing overload to work out the difference. It writes that difference and clears the
 * source flags inside one transaction on the shared TableAdapterManager2 connection. Each group
 * catches its own exceptions and returns a text line, so a failure in one group does not stop the
 * others. All the lines are collected into a single summary box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Windows.Forms;

using log4net;

using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;

using RingsatzXRow = obverel.brilator.ProduktManager.DAL.DSRinge.RingsatzXRow;
using PMNeuRSRingsatzRow = obverel.brilator.ProduktManager.DAL.DSPM.PMNeuRSRingsatzRow;
using PMNeuLSLSSMotorRow = obverel.brilator.ProduktManager.DAL.DSPM.PMNeuLSLSSMotorRow;
using PMNeuLSMotorRow = obverel.brilator.ProduktManager.DAL.DSPM.PMNeuLSMotorRow;
using PMNeuKOMotorRow = obverel.brilator.ProduktManager.DAL.DSPM.PMNeuKOMotorRow;
using LSLagerschalenSatzMotorXRow = obverel.brilator.ProduktManager.DAL.LS.DSLSS.LSLagerschalenSatzMotorXRow;
using LSMotorXRow = obverel.brilator.ProduktManager.DAL.LS.DSLSS.LSMotorXRow;
using KOMotorRow = obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben.KOMotorRow;

namespace obverel.brilator.ProduktManager.GUI.AdminGUI
{
    public partial class NewMarkerArchiver : Form
    {
        #region statics

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);   //application logger

        private static class ProdGroupName
        {
            public const string LSSMotoren = "LSS Motoren";
            public const string LSSLSSMotoren = "LSS LS -> Motor";
            public const string Kolben = "Kolben";
            public const string RS = "Ringsätze";
        }

        /// <summary>
        /// Drives the dispatch in ArchiveNewMarker(ProductGroup, ...); LSS stands for two separate
        /// archive steps, motors and bearing-shell-to-motor relations.
        /// </summary>
        enum ProductGroup { Kolben, LSS, Ringe }
        #endregion statics

        public NewMarkerArchiver()
        {
            InitializeComponent();
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Groups are collected in the order Kolben, LSS, Ringe. Only a Yes answer archives; No and
        /// Cancel leave everything unchanged. Any exception that escapes, including the default
        /// branch of the dispatch, ends up in the catch below and is shown as a warning.
        /// </summary>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                List<ProductGroup> pgs = new List<ProductGroup>();
                if (cbxKolben.Checked)
                { pgs.Add(ProductGroup.Kolben); }
                if (cbxLagerschalen.Checked)
                { pgs.Add(ProductGroup.LSS); }
                if (cbxRingsatz.Checked)
                { pgs.Add(ProductGroup.Ringe); }

                // With no box ticked nothing is archived and only a hint is shown.
                if (pgs.Count > 0)
                {
                    string info = "Archivierung durchführen?";
                    info += Environment.NewLine;
                    info += "DS ohne 'neu'-Marker erscheinen nicht mehr im Zwischenbericht/Newsletter.";
                    info += Environment.NewLine;
                    info += Environment.NewLine;
                    info += "Produktgruppen: ";
                    // The confirmation lists the groups as Ringe, Lagerschalen, Kolben, whatever
                    // order pgs has.
                    if (pgs.Contains(ProductGroup.Ringe))
                    { info += "Ringe, "; }
                    if (pgs.Contains(ProductGroup.LSS))
                    { info += "Lagerschalen, "; }
                    if (pgs.Contains(ProductGroup.Kolben))
                    { info += "Kolben, "; }

                    // At least one group was appended, so a trailing ", " always exists to cut;
                    // for example "Produktgruppen: Ringe, Kolben, " becomes "Produktgruppen:
                    // Ringe, Kolben".
                    info = info.Substring(0, info.Length - 2);

                    if (MessageBox.Show(this, info, "Archivieren", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                    {
                        //archivieren
                        ArchiveNewMarker(pgs);
                    }
                }
                else
                {
                    string info = "Bitte mindestens eine Produktgruppe auswählen.";
                    MessageBox.Show(this, info, "Produktgruppe fehlt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                string err = "Beim Durchführen der Aktion ist ein Fehler aufgetreten." + Environment.NewLine;
                err += ex.Message;
                MessageBox.Show(this, err, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Distinct ensures a group that appears twice in the list is archived only once. Each
        /// group's outcome goes into infos on success or errs on failure, and the summary lists
        /// both.
        /// </summary>
        private void ArchiveNewMarker(List<ProductGroup> pgs)
        {
            pgs = pgs.Distinct().ToList();
            List<string> infos = new List<string>();
            List<string> errs = new List<string>();

            foreach (ProductGroup pg in pgs)
            {
                ArchiveNewMarker(pg, infos, errs);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Es wurden folgende Aktionen durchgeführt:");
            sb.AppendLine();
            infos.ForEach(s => sb.AppendLine("- " + s));
            if (errs.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine("Es sind Fehler aufgetreten:");
                sb.AppendLine();
                errs.ForEach(s => sb.AppendLine("- " + s));
            }

            // Trim removes the newline left by the last AppendLine; the icon switches to a warning
            // as soon as one group reported an error.
            MessageBox.Show(this, sb.ToString().Trim(), "Ergebnis", MessageBoxButtons.OK, errs.Count == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The two LSS steps run independently, each with its own transaction, so a failing motor
        /// step still lets the relation step run and report.
        /// </summary>
        private void ArchiveNewMarker(ProductGroup pg, List<string> infos, List<string> errs)
        {
            string info;
            switch (pg)
            {
                case ProductGroup.Kolben:
                    if (TryArchiveNewMarkerKolben(out info)) infos.Add(info); else errs.Add(info);
                    break;

                case ProductGroup.LSS:
                    if (TryArchiveNewMarkerLSSMotor(out info)) infos.Add(info); else errs.Add(info);
                    if (TryArchiveNewMarkerLSSLSSMotor(out info)) infos.Add(info); else errs.Add(info);
                    break;

                case ProductGroup.Ringe:
                    if (TryArchiveNewMarkerRS(out info)) infos.Add(info); else errs.Add(info);
                    break;

                default:
                    throw new NotImplementedException("unbehandelte ProductGroup: " + pg);   //sollte nicht passieren
            }
        }

        /// <summary>
        /// Unlike the other groups, ring sets are marked as new or modified. Archive rows can
        /// therefore be updated as well as inserted. The transaction is opened even when both lists
        /// are empty, so the flags on the source are always cleared on success.
        /// </summary>
        private bool TryArchiveNewMarkerRS(out string info)
        {
            try
            {
                List<RingsatzXRow> rsToArchive = RingsatzProvider.GetDataByNewOrMod();
                List<PMNeuRSRingsatzRow> archived = PMNeuRSRingsatzProvider.GetData();

                List<PMNeuRSRingsatzRow> toAdd, toUpdate;
                CalcMissing(archived, rsToArchive, out toAdd, out toUpdate);

                var cn = TableAdapterManager2.Connection;
                // If any call throws before Commit, disposing the uncommitted transaction rolls
                // back both the archive writes and the flag clearing, and the catch reports the
                // group as failed.
                using (var tr = cn.BeginTransaction())
                {
                    //ins archiv schreiben
                    PMNeuRSRingsatzProvider.Create(toAdd, tr);
                    PMNeuRSRingsatzProvider.Update(toUpdate, tr);

                    //bei RingsatzX die Flags entfernen
                    RingsatzProvider.CancelAllNewAndModFlags(tr);

                    // Commit comes last so that archiving and clearing the flags take effect
                    // together or not at all.
                    tr.Commit();
                }

                // Updated rows already exist, so only toAdd raises the total. Example: 10
                // archived, 5 marked, of which 3 are archived with changed markers and 2 are new.
                // This gives marked 5, archived 5 and total 12.
                info = ToInfo("Ringsätze", rsToArchive.Count, toAdd.Count + toUpdate.Count, toAdd.Count + archived.Count);
                return true;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                info = "Ringsätze: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Relation rows have no single key, so source and archive are both mapped to RelData pairs
        /// of motor and bearing-shell set before comparing. When no pair is missing, no transaction
        /// is opened and the flags are not touched.
        /// </summary>
        private bool TryArchiveNewMarkerLSSLSSMotor(out string info)
        {
            try
            {
                List<LSLagerschalenSatzMotorXRow> lssLssmotor = LSLagerschalenSatzMotorProvider.GetDataByNewMarker();
                List<PMNeuLSLSSMotorProvider.RelData> lssLssmotorBAL = lssLssmotor.ConvertAll(
                    r => new PMNeuLSLSSMotorProvider.RelData() { FKMotor = r.FK_Motor, FKLSS = r.FK_LagerschalenSatz });

                List<PMNeuLSLSSMotorRow> archivedLssLssmotor = PMNeuLSLSSMotorProvider.GetData();
                List<PMNeuLSLSSMotorProvider.RelData> archivedLssLssmotorBAL = archivedLssLssmotor.ConvertAll(
                    r => new PMNeuLSLSSMotorProvider.RelData() { FKMotor = r.FK_Motor, FKLSS = r.FK_LagerschalenSatz });

                List<PMNeuLSLSSMotorProvider.RelData> toAdd = CalcMissing(archivedLssLssmotorBAL, lssLssmotorBAL);
                if (toAdd.Count > 0)
                {
                    var cn = TableAdapterManager2.Connection;
                    using (var tr = cn.BeginTransaction())
                    {
                        //ins archiv schreiben
                        PMNeuLSLSSMotorProvider.Create(toAdd, tr);

                        //bei LS_LS_MOTOR die Flags entfernen
                        LSLagerschalenSatzMotorProvider.CancelAllNewFlags(tr);

                        tr.Commit();
                    }
                }

                // The total assumes the archive held archivedLssLssmotorBAL.Count rows before the
                // insert.
                info = ToInfo("LSS LS -> Motor", lssLssmotorBAL.Count, toAdd.Count, toAdd.Count + archivedLssLssmotorBAL.Count);
                return true;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                info = "LSS LS -> Motor: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Source motors are identified by PK and archive rows by FK_Motor, so these two int lists
        /// are compared directly.
        /// </summary>
        private bool TryArchiveNewMarkerLSSMotor(out string info)
        {
            try
            {
                List<LSMotorXRow> lssMotor = MotorProvider.GetDataByNewMarker();
                List<int> lssMotorPK = lssMotor.ConvertAll(r => r.PK);

                List<PMNeuLSMotorRow> archivedLssMotor = PMNeuLSMotorProvider.GetData();
                List<int> archivedLssMotorPK = archivedLssMotor.ConvertAll(r => r.FK_Motor);

                List<int> toAdd = CalcMissing(archivedLssMotorPK, lssMotorPK);
                if (toAdd.Count > 0)
                {
                    var cn = TableAdapterManager2.Connection;
                    using (var tr = cn.BeginTransaction())
                    {
                        //ins archiv schreiben
                        PMNeuLSMotorProvider.Create(toAdd, tr);

                        //bei den Motoren die Flags entfernen
                        MotorProvider.CancelAllNewFlags(tr);

                        tr.Commit();
                    }
                }

                // Example: 4 marked motors, 3 of them already among 20 archived ones, gives marked
                // 4, newly archived 1, now in DB 21.
                info = ToInfo("LSS Motoren", lssMotorPK.Count, toAdd.Count, toAdd.Count + archivedLssMotorPK.Count);
                return true;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                info = "LSS Motoren: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as the LSS motors but uses the piston tables, and clears the
        /// flags through CancelNeuMarker.
        /// </summary>
        private bool TryArchiveNewMarkerKolben(out string info)
        {
            try
            {
                List<KOMotorRow> komotors = KOMotorProvider.GetDataByNewMarker();
                List<int> ksToArchive = komotors.ConvertAll(r => r.PK);

                List<PMNeuKOMotorRow> archivedKo = PMNeuKOMotorProvider.GetData();
                List<int> archivedKoPK = archivedKo.ConvertAll(r => r.FK_Motor);

                List<int> toAdd = CalcMissing(archivedKoPK, ksToArchive);
                if (toAdd.Count > 0)
                {
                    var cn = TableAdapterManager2.Connection;
                    using (var tr = cn.BeginTransaction())
                    {
                        //ins archiv schreiben
                        PMNeuKOMotorProvider.Create(toAdd, tr);

                        //bei Kolben die Flags entfernen
                        KOMotorProvider.CancelNeuMarker(tr);

                        tr.Commit();
                    }
                }

                info = ToInfo("Kolben", ksToArchive.Count, toAdd.Count, toAdd.Count + archivedKoPK.Count);
                return true;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                info = "Kolben: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Matches source ring sets to archive rows by comparing PK with FK_Ringsatz. ToDictionary
        /// throws on a repeated key, which makes the whole ring-set step fail and be reported as an
        /// error.
        /// </summary>
        private void CalcMissing(List<PMNeuRSRingsatzRow> archivedRows, List<RingsatzXRow> rsToArchive,
            out List<PMNeuRSRingsatzRow> toAdd, out List<PMNeuRSRingsatzRow> toUpdate)
        {
            Dictionary<int, PMNeuRSRingsatzRow> archived = archivedRows.ToDictionary(r => r.FK_Ringsatz);
            Dictionary<int, RingsatzXRow> upScreen = rsToArchive.ToDictionary(r => r.PK); //(ev nicht nötig)

            toAdd = new List<PMNeuRSRingsatzRow>();
            toUpdate = new List<PMNeuRSRingsatzRow>();
            PMNeuRSRingsatzRow archRow;
            foreach (RingsatzXRow upRow in rsToArchive)
            {
                // Existing archive rows are changed in place and queued only when a marker really
                // differs. This keeps unchanged rows out of the update and out of the count.
                if (archived.TryGetValue(upRow.PK, out archRow))
                {
                    if (archRow.NeuMarker != upRow.NeuMarker || archRow.ModMarker != upRow.GeaendertMarker)
                    {
                        archRow.NeuMarker = upRow.NeuMarker;
                        archRow.ModMarker = upRow.GeaendertMarker;
                        toUpdate.Add(archRow);
                    }
                }
                else
                {
                    // The new row comes from the provider so it has the archive table's schema; it
                    // is only filled here and is stored later by Create.
                    PMNeuRSRingsatzRow newPMRNeuRow = PMNeuRSRingsatzProvider.GetNewPMNeuRSRingsatzRow();
                    newPMRNeuRow.FK_Ringsatz = upRow.PK;
                    newPMRNeuRow.NeuMarker = upRow.NeuMarker;
                    newPMRNeuRow.ModMarker = upRow.GeaendertMarker;
                    toAdd.Add(newPMRNeuRow);
                }
            }
        }
        /// <summary>
        /// The HashSet gives constant-time lookups while the result keeps the source order.
        /// Example: archived [1, 2] and source [2, 3, 3] yield [3], with the duplicate removed by
        /// Distinct.
        /// </summary>
        private List<int> CalcMissing(List<int> archivedPKs, List<int> pksToArchive)
        {
            HashSet<int> archPks = new HashSet<int>();
            archivedPKs.ForEach(i => archPks.Add(i));
            List<int> ret = pksToArchive.Where(i => !archPks.Contains(i)).ToList();
            //doppelte kann es eigentlich keine geben, weil Flags analog ensprechen, archiv und quelltabelle sollten also nicht mehr als einmal dieselbe Id enthalten
            ret = ret.Distinct().ToList();
            return ret;
        }
        /// <summary>
        /// RelData instances are created fresh on each side, so they are compared through their
        /// ToKeyStr string rather than by reference. This overload has no Distinct, so a pair
        /// listed twice in the source would be returned twice.
        /// </summary>
        private List<PMNeuLSLSSMotorProvider.RelData> CalcMissing(List<PMNeuLSLSSMotorProvider.RelData> archivedPKs, List<PMNeuLSLSSMotorProvider.RelData> pksToArchive)
        {
            HashSet<string> archPks = new HashSet<string>();
            archivedPKs.ForEach(d => archPks.Add(d.ToKeyStr()));
            List<PMNeuLSLSSMotorProvider.RelData> ret = pksToArchive.Where(d => !archPks.Contains(d.ToKeyStr())).ToList();
            return ret;
        }

        /// <summary>
        /// Example: ToInfo("Kolben", 4, 1, 21) gives "Kolben:" followed by a new line and "
        /// markiert = 4; neu archiviert = 1; jetzt in DB = 21".
        /// </summary>
        private string ToInfo(string prefix, int marked, int archived, int total)
        {
            string info = prefix + ":" + Environment.NewLine;
            info += "   markiert = " + marked;
            info += "; neu archiviert = " + archived;
            info += "; jetzt in DB = " + total;
            return info;
        }
    }
}
