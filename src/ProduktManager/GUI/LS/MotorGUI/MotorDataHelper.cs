/*
 * Builds one MotorData per motor from joined motor/bearing-shell-set rows, in three passes. The
 * first pass groups rows by PKMotor and keeps each row as LSSBaseData. The second condenses each
 * motor's rows with LSSReportDataProcessor. The third turns the condensed objects into per-type
 * flags and number lists, choosing them by AppMode. The list can then be cut down to "new" motors
 * and is sorted for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.BO;
using obverel.brilator.RingManager.BO.Utils;
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.ProduktManager.GUI.LS.MotorGUI
{
    internal static class MotorDataHelper
    {

        /// <summary>
        /// onlyNew keeps only motors marked new. In AppMode.Customer, report objects hidden from
        /// customers are left out; in every other mode they are listed with a "**" suffix.
        /// </summary>
        public static List<MotorData> PrepareData(DSLSS.QAppLSSMotorenXDataTable dt, bool onlyNew, LanguageManager lm, AppMode appMode)
        {
            List<MotorData> retValue = new List<MotorData>();

            // Sorting by PKMotor puts all rows of a motor next to each other. The change check
            // below depends on this: it starts a new MotorData only when PKMotor differs from the
            // previous row.
            var ordList = dt.OrderBy(r2 => r2.PKMotor);

            MotorData motorData = null;
            foreach (DSLSS.QAppLSSMotorenXRow row in ordList)
            {
                if (motorData == null || motorData.PKMotor != row.PKMotor)
                {
                    motorData = new MotorData();
                    motorData.PKMotor = row.PKMotor;
                    // This is the first source of the "new" text: the motor's own marker. The
                    // third pass can also set it from the report objects.
                    motorData.Info = row.MotorNeuMarker ? lm.GetText(BezeichnerID.lssNew) : "";
                    motorData.Hersteller = row.HerstellerName;
                    motorData.Bohrung = row.Bohrung;
                    motorData.Hub = row.Hub;
                    motorData.Zylinder = row.Zylinder;
                    motorData.CCM = row.CCM;
                    motorData.Kennung = row.Kennung;
                    motorData.Fahrzeug = row.Fahrzeug;
                    motorData.Diesel = row.Diesel;
                    retValue.Add(motorData);
                }
                LSSBaseData lssBaseData = new LSSBaseData(row);
                motorData.LSSBaseData.Add(lssBaseData);
            }

            // reduzierte Summendaten berechnen
            foreach (MotorData mot in retValue)
            {
                mot.LagerschalenSatzReportObjects = LSSReportDataProcessor.CalcReportData(mot.LSSBaseData);
            }


            // zweiter Durchgang fuer die Reportobjekte mit Nachbearbeitung
            foreach (MotorData mot in retValue)
            {
                // The flags and number strings are cleared before the loop because the loop only
                // appends to them.
                mot.HasAS = false;
                mot.HasHL = false;
                mot.HasNWL = false;
                mot.HasPB = false;
                mot.HasPL = false;

                mot.ASNENo = "";
                mot.HLNENo = "";
                mot.NWLNENo = "";
                mot.PBNENo = "";
                mot.PLNENo = "";

                foreach (LagerschalenSatzReportObject repObj in mot.LagerschalenSatzReportObjects)
                {
                    string modifyer = "";
                    bool useRepObj = false;
                    if (appMode == AppMode.Customer)
                    {
                        useRepObj = repObj.VisibleToCustomer;
                    }
                    else
                    {
                        useRepObj = true;
                        modifyer = repObj.VisibleToCustomer ? "" : "**";
                    }

                    if (useRepObj)
                    {
                        // FKTyp 1 to 5 map to HL, PL, AS, PB and NWL, and any other value is
                        // skipped. Each number ends with a line break. For example, two type-1
                        // objects "A" and "B" that customers cannot see give HLNENo = "A**\nB**\n"
                        // outside customer mode.
                        if (repObj.FKTyp == 1)
                        {
                            mot.HasHL = true;
                            mot.HLNENo += (repObj.NENrText + modifyer + Environment.NewLine);
                        }
                        if (repObj.FKTyp == 2)
                        {
                            mot.HasPL = true;
                            mot.PLNENo += (repObj.NENrText + modifyer + Environment.NewLine);
                        }
                        if (repObj.FKTyp == 3)
                        {
                            mot.HasAS = true;
                            mot.ASNENo += (repObj.NENrText + modifyer + Environment.NewLine);
                        }
                        if (repObj.FKTyp == 4)
                        {
                            mot.HasPB = true;
                            mot.PBNENo += (repObj.NENrText + modifyer + Environment.NewLine);
                        }
                        if (repObj.FKTyp == 5)
                        {
                            mot.HasNWL = true;
                            mot.NWLNENo += (repObj.NENrText + modifyer + Environment.NewLine);
                        }
                    }
                }

                // Zeile in Liste ist neu, wenn der LSS neu ist
                if (mot.LagerschalenSatzReportObjects.Exists(o => o.IsNew))
                {
                    mot.Info = lm.GetText(BezeichnerID.lssNew);
                }
            }

            // Auswertungen reduzieren: nur neue Eintraege
            if (onlyNew)
            {
                // Matching works on the localized display text that was assigned to Info above, so
                // the filter and the marker always use the same GetText value.
                retValue = retValue.Where(d => d.Info == lm.GetText(BezeichnerID.lssNew)).ToList();
            }

            // Each OrderBy is a stable re-sort. The last key, Hersteller, becomes primary, with
            // ties ordered by Bohrung and then by Hub.
            retValue = retValue.OrderBy(d1 => d1.Hub).OrderBy(d2 => d2.Bohrung).OrderBy(d3 => d3.Hersteller).ToList();

            return retValue;
        }



        /// <summary>
        /// Keys the rows by FK_Motor. Dictionary.Add throws if two rows have the same motor key.
        /// </summary>
        private static Dictionary<int, DSLSS.LSMotorNeuRow> ToNeuDict(DSLSS.LSMotorNeuDataTable dt)
        {
            Dictionary<int, DSLSS.LSMotorNeuRow> retValue = new Dictionary<int, DSLSS.LSMotorNeuRow>();

            foreach (DSLSS.LSMotorNeuRow row in dt.Rows)
            {
                retValue.Add(row.FK_Motor, row);
            }
            return retValue;
        }
    }
}
