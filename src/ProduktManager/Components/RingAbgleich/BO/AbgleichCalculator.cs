/*
 * Compares ring sets from the ProduktManager (MDB) with ring sets from Navision by their NENr and
 * builds one AbgleichData for each NENr found on either side, sorted by NENr. Navision sets are
 * first grouped by NENr. Each MDB set is then matched to its group and checked by CalcDifferences,
 * which marks differing fields through the FormatInfo highlight flags of the compared objects.
 * Navision-only NENr values are added afterwards. The input objects are changed in place, and that
 * includes padding Navision ring lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    internal class AbgleichCalculator
    {
        internal List<AbgleichData> Process(List<MDBRingsatz> mdbRSList, List<NavisionRingsatz> navRSList)
        {
            var navData = ToDictionary(navRSList);
            Dictionary<string, AbgleichData> results = new Dictionary<string, AbgleichData>();
            // Sorting here only fixes the processing order; the returned list is sorted again at
            // the end.
            mdbRSList = mdbRSList.OrderBy(r => r.NENr).ToList();
            foreach (MDBRingsatz r in mdbRSList)
            {
                AbgleichData aData = new AbgleichData(r.NENr);
                aData.MDBRingsatz = r;
                if (navData.ContainsKey(r.NENr))
                {
                    aData.NavisionData = navData[r.NENr];                   
                }
                CalcDifferences(aData);
                // Dictionary.Add throws if mdbRSList holds the same NENr twice, so MDB NENr values
                // must be unique.
                results.Add(aData.NENr, aData);

            }
            // Adds NENr values that exist only in Navision. One entry counts as missing in the
            // ProduktManager and several count as duplicated in Navision; both are Differences.
            foreach (string nenr in navData.Keys)
            {
                if (!results.ContainsKey(nenr))
                {
                    AbgleichData aData =
                        new AbgleichData(nenr);
                    aData.MDBRingsatz = null;
                    aData.NavisionData = navData[nenr];
                    aData.NavisionData.ForEach(n =>
                        {
                            n.FormatInfo.HighlightNENr = true;
                        });
                    if (aData.NavisionData.Count == 1)
                    {
                        aData.Result = AbgleichDataResult.Differences;
                        aData.ResultInfo = "fehlt im ProduktManager";
                    }
                    else
                    {
                        aData.Result = AbgleichDataResult.Differences;
                        aData.ResultInfo = "mehrfach im Navision";

                    }
                    results.Add(nenr, aData);
                }
            }
            List<AbgleichData> sortedResult = results.Values.ToList();
            sortedResult = sortedResult.OrderBy(a => a.NENr).ToList();
            return sortedResult;
        }

        private void CalcDifferences(AbgleichData aData)
        {
            try
            {
                // No Navision set has this NENr, so the MDB set is flagged as missing in Navision.
                if (aData.NavisionData.Count == 0)
                {
                    aData.Result = AbgleichDataResult.Differences;
                    aData.ResultInfo = @"fehlt im Navision";
                    aData.MDBRingsatz.FormatInfo.HasInfo = true;
                    aData.MDBRingsatz.FormatInfo.HighlightNENr = true;
                }
                else if (aData.NavisionData.Count == 1)
                {
                    CalcDifferences(aData, aData.MDBRingsatz, aData.NavisionData[0]);
                }
                else
                {
                    // Several Navision sets share this NENr, so no field comparison is made and
                    // only their NENr is highlighted.
                    aData.Result = AbgleichDataResult.Differences;
                    aData.ResultInfo = @"mehrfach im Navision";
                    aData.NavisionData.ForEach(n =>
                        {
                            n.FormatInfo.HighlightNENr = true;
                        }
                    );
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw;
            }
        }

        private void CalcDifferences(AbgleichData aData, MDBRingsatz mdbRS, NavisionRingsatz navRS)
        {
            // Starts as Ok; each check below can only downgrade the result to Differences, never
            // back.
            aData.Result = AbgleichDataResult.Ok;
            aData.ResultInfo = @"ok";


            if (mdbRS.Bohrung != navRS.Bohrung)
            {
                aData.Result = AbgleichDataResult.Differences;
                mdbRS.FormatInfo.HighlightBohrung = true;
                navRS.FormatInfo.HighlightBohrung = true;
            }
            // Rings are paired by list index. Example: 3 MDB rings and 2 Navision rings give
            // loopMax 3, so indexes 0 and 1 are compared, and index 2 flags the MDB ring and
            // appends NavisionRing.Empty to the Navision list.
            int loopMax = Math.Max(mdbRS.Ringe.Count, navRS.Ringe.Count);
            for (int i = 0; i < loopMax; i++)
            {
                MDBRing mdbRing = null;
                NavisionRing navRing = null;
                if (mdbRS.Ringe.Count > i)
                {
                    mdbRing = mdbRS.Ringe[i];
                }
                if (navRS.Ringe.Count > i)
                {
                    navRing = navRS.Ringe[i]; 
                }
                if (mdbRing != null && navRing != null)
                {
                    CalcDifferences(aData, mdbRing, navRing);
                }
                else if (mdbRing != null)
                {
                    aData.Result = AbgleichDataResult.Differences;
                    mdbRing.FormatInfo.HighlightDIN = true;
                    // Appending leaves the loop bound unchanged because loopMax was computed
                    // before the loop; repeated appends make both ring lists equal in length by
                    // the end.
                    navRS.Ringe.Add(NavisionRing.Empty);
                }
                else
                {
                    aData.Result = AbgleichDataResult.Differences;
                    navRing.FormatInfo.HighlightDIN = true;
                }
            }
            // ResultInfo becomes the generic "ungleich"; which fields differ is only visible
            // through the highlight flags.
            if (aData.Result != AbgleichDataResult.Ok)
                aData.ResultInfo = @"ungleich";
        }

        /// <summary>
        /// Compares one ring pair. A DIN or Sondermaterial mismatch sets HighlightDIN in both
        /// cases, and a HoeheText mismatch sets HighlightHoehe.
        /// </summary>
        private void CalcDifferences(AbgleichData aData, MDBRing mdbRing, NavisionRing navRing)
        {
            if (mdbRing.DIN != navRing.DIN)
            {
                aData.Result = AbgleichDataResult.Differences;
                mdbRing.FormatInfo.HighlightDIN = true;
                navRing.FormatInfo.HighlightDIN = true;
            }
            if (mdbRing.Sondermaterial != navRing.Sondermaterial)
            {
                aData.Result = AbgleichDataResult.Differences;
                mdbRing.FormatInfo.HighlightDIN = true;
                navRing.FormatInfo.HighlightDIN = true;
            }
            if (mdbRing.HoeheText != navRing.HoeheText)
            {
                aData.Result = AbgleichDataResult.Differences;
                mdbRing.FormatInfo.HighlightHoehe = true;
                navRing.FormatInfo.HighlightHoehe = true;
            }
        }

        /// <summary>
        /// Groups Navision sets by NENr and keeps input order inside each group; a group with more
        /// than one entry is what Process reports as a duplicate.
        /// </summary>
        private Dictionary<string, List<NavisionRingsatz>> ToDictionary(List<NavisionRingsatz> navRS)
        {
            Dictionary<string, List<NavisionRingsatz>> result =
                new Dictionary<string, List<NavisionRingsatz>>();
            foreach (NavisionRingsatz rs in navRS)
            {
                if (!result.ContainsKey(rs.NENr))
                {
                    result.Add(rs.NENr, new List<NavisionRingsatz>()); 
                }
                List<NavisionRingsatz> list = result[rs.NENr];
                list.Add(rs);
            }
            return result;
        }
    }
}
