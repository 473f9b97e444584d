/*
 * Loads ring sets, rings and the links between them and joins them into one list of ring sets with
 * their rings. LoadData fetches the three sources in order through NavRingsatzProvider,
 * NavRingProvider and NavRingsatzRingProvider, reporting each step through the status label
 * callback, and hands them to PrepareData. PrepareData first attaches each set's own rings or
 * notes a referenced set, then gives sets that have only a reference the rings of the set at the
 * end of their reference chain, flagging circular chains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using obverel.brilator.ProduktManager.Components.RingAbgleich.DAL;
using obverel.brilator.ProduktManager.Components.RingAbgleich.Settings;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    class NavisionDataLoader
    {
        private readonly NavisionSettings m_settings;

        private NavisionDataLoader()
        { }

        public NavisionDataLoader(NavisionSettings settings)
            : this()
        {
            m_settings = settings;
        }

        internal List<NavisionRingsatz> LoadData(BackgroundWorker bw, ShowStatusLabelDelegate showStatusLabel)
        {
            showStatusLabel("Daten aus Navision laden (1/4): Ringsätze");
            List<NavisionRingsatz> ringsaetze = NavRingsatzProvider.GetData(bw, m_settings);
            // Sorted by NENr here; PrepareData returns this same list, so the result keeps that
            // order.
            ringsaetze = ringsaetze.OrderBy(r => r.NENr).ToList();

            showStatusLabel("Daten aus Navision laden (2/4): Ringe");
            Dictionary<string, NavisionRing> ringeDict = NavRingProvider.GetData(bw, m_settings);

            showStatusLabel("Daten aus Navision laden (3/4): Ringsatz <-> Ringe");
            Dictionary<string, List<NavRingsatzRingData>> ringsatzRingDict = NavRingsatzRingProvider.GetData(bw, m_settings);

            showStatusLabel("Daten aus Navision laden (4/4): Daten aufbereiten");

            List<NavisionRingsatz> resultData = PrepareData(ringsaetze, ringeDict, ringsatzRingDict, bw);

            return resultData;
        }

        private List<NavisionRingsatz> PrepareData(
            List<NavisionRingsatz> ringsaetze, 
            Dictionary<string, NavisionRing> ringe, 
            Dictionary<string, List<NavRingsatzRingData>> ringsatzRingDict, 
            BackgroundWorker bw)
        {
            // Lookup for link entries that name another ring set instead of a ring; ToDictionary
            // throws if two sets share an ArtikelNr.
            var rsDict = ringsaetze.ToDictionary(rs => rs.ArtikelNr);
            foreach (var rs in ringsaetze)
            {
                List<NavRingsatzRingData> dataList;
                if(ringsatzRingDict.TryGetValue(rs.ArtikelNr, out dataList)) {
                    foreach(var data in dataList)
                    {
                        NavisionRing ring;
                        // A link key found among the rings adds a ring; otherwise it is looked up
                        // as a ring set article number and becomes the reference, and with several
                        // such links the last one wins.
                        if (ringe.TryGetValue(data.PKRing, out ring))
                        {
                            var tmpRing = ring.Clone();
                            // The position comes from the link's LineNo and is set on the clone,
                            // not on the ring in the dictionary that other sets may also link to;
                            // a null LineNo keeps the Reihenfolge the clone already has.
                            if (data.LineNo != null)
                            {
                                tmpRing.Reihenfolge = (int)data.LineNo;
                            }
                            rs.Ringe.Add(tmpRing);
                        }
                        else
                        {
                            // es kann sich nur um eine Artikelnummer handeln
                            var pk = data.PKRing;
                            NavisionRingsatz refRS;
                            if (rsDict.TryGetValue(pk, out refRS))
                            {
                                rs.RefRingsatz = refRS;
                            }
                        }
                    }

                    rs.Ringe = rs.Ringe.OrderBy(r => r.Reihenfolge).ToList();
                }
            }

            // nochmal alle RS suchen, die nur einen RefRingsatz haben und keine eignen Ringe
            {
                var tmpRings = ringsaetze.Where(rs => rs.RefRingsatz != null).ToList();
                tmpRings = tmpRings.OrderBy(rs => rs.NENr).ToList();

                foreach (var rs in tmpRings)
                {
                    // Only sets without own rings inherit; a set with both rings and a reference
                    // is flagged HasRingeAndRef and keeps just its own rings.
                    if (rs.Ringe.Count == 0)
                    {
                        // auf Kreisreferenz prüfen: baut der RS auf einem RS auf, auf dem er selber aufbaut?
                        HashSet<string> rsChecked = new HashSet<string>();
                        var refRingsatz = rs.RefRingsatz;
                        rsChecked.Add(refRingsatz.ArtikelNr);
                        // Walks the chain from the direct reference, recording each article
                        // number; meeting one again marks a cycle. For A referencing B and B
                        // referencing A, the set gets B, then A, then B repeats and A is flagged.
                        while (refRingsatz.RefRingsatz != null)
                        {
                            refRingsatz = refRingsatz.RefRingsatz;
                            if (!rsChecked.Contains(refRingsatz.ArtikelNr))
                            {
                                rsChecked.Add(refRingsatz.ArtikelNr);
                            }
                            else
                            {
                                // Kreisreferenz gefunden

                                rs.HasCircularRef = true;
                                break;
                            }
                        }

                        if (!rs.HasCircularRef)
                        {
                            // After the loop refRingsatz is the last set in the chain, the one
                            // without a reference, so for A to B to C with rings on C, A receives
                            // clones of C's rings even if B has rings of its own.
                            foreach (var ring in refRingsatz.Ringe)
                            {
                                rs.Ringe.Add(ring.Clone());
                            }
                            rs.Ringe = rs.Ringe.OrderBy(r => r.Reihenfolge).ToList();
                        }
                    }
                    else
                    {
                        rs.HasRingeAndRef = true;
                    }
                }

                return ringsaetze;
            }
        }
    }
}
