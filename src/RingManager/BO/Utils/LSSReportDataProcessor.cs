/*
 * Turns flat bearing shell set rows into report objects, one per PK. Rows are sorted and grouped
 * by PK, and each group becomes a LagerschalenSatzReportObject whose header fields come from the
 * group's first row and whose details merge rows with equal detail keys.
 */
using System.Collections.Generic;
using System.Linq;

namespace obverel.brilator.RingManager.BO.Utils
{
    class LSSReportDataProcessor
    {
        internal static List<LagerschalenSatzReportObject> CalcReportData(List<LSSBaseData> list)
        {
            List<LagerschalenSatzReportObject> resultList = new List<LagerschalenSatzReportObject>();

            // 1. nach Nummer sortieren
            // 2. Zeilen mit einer PK in Gruppen aufteilen
            list = list.OrderBy(d => d.Nummer).OrderBy(d=>d.PK).ToList();

            List<List<LSSBaseData>> groupedList = new List<List<LSSBaseData>>();
            List<LSSBaseData> tmpList = null;
            foreach(LSSBaseData data in list)
            {
                // Grouping relies on that sort: a new group starts whenever the PK differs from
                // the current group's first row.
                if (tmpList == null || tmpList[0].PK != data.PK)
                {
                    tmpList = new List<LSSBaseData>();
                    groupedList.Add(tmpList);
                }

                tmpList.Add(data);
            }

            // 3. und in complexReport Objekte umwandeln

            foreach (List<LSSBaseData> group in groupedList)
            {
                LagerschalenSatzReportObject report = new LagerschalenSatzReportObject();
                report.PK = group[0].PK;
                report.FKTyp = group[0].FKTyp;
                // NENr with four zeros appended, so 123 gives "1230000".
                report.NENrText = group[0].NENr + "0000";
                report.MaterialText = group[0].Material;
                report.IsNew = group[0].IsNew;
                report.VisibleToCustomer = group[0].SichtbarBeimKunde;
                report.Details = ToComplexDetails(group);
                
                report.CalcInfoText();
                resultList.Add(report);
            }

            return resultList;
        }

        /// <summary>
        /// A row whose detail Key matches an earlier detail is not added again; its Nummer goes
        /// into that detail's LSSetNumbers. For Nummer 1, 2, 3 where 1 and 3 share a Key, two
        /// details result and the first gets 3 added.
        /// </summary>
        private static List<LagerschalenSatzReportDetails> ToComplexDetails(List<LSSBaseData> detailRows)
        {
            List<LagerschalenSatzReportDetails> lssDetails = new List<LagerschalenSatzReportDetails>();

            foreach (LSSBaseData row in detailRows)
            {
                if (lssDetails.Count == 0)
                {
                    LagerschalenSatzReportDetails lssDetail = LagerschalenSatzHelper.ToComplexDetails(row);
                    lssDetails.Add(lssDetail);
                }
                else
                {
                    // vergleichen
                    var lssDetail = LagerschalenSatzHelper.ToComplexDetails(row);
                    bool found = false;
                    foreach (LagerschalenSatzReportDetails tmp in lssDetails)
                    {
                        if (tmp.Key == lssDetail.Key)
                        {
                            tmp.LSSetNumbers.Add(lssDetail.Nummer);
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        lssDetails.Add(lssDetail);
                    }
                }                
            }

            // The texts are built only after all merging, so they see the complete LSSetNumbers of
            // each detail.
            foreach (var tmp in lssDetails)
            {
                tmp.BezeichnungText = LagerschalenSatzHelper.ToBezeichnung2(tmp);
                tmp.AnzahlHaelftenText = LagerschalenSatzHelper.ToAnzahlHaelften2(tmp);
            }

            return lssDetails;
        }

    }
}
