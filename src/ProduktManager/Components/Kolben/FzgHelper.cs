using System.Collections.Generic;
using System.Linq;
using obverel.brilator.ProduktManager.Components.Kolben.BO;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben
{
	/// <summary>
	/// Hilfsklasse für Fahrzeug-Aktionen: ShrinkFzgs
	/// </summary>
	static class FzgHelper
	{
		/// <summary>
		///Untersucht die Tabelle KOFahrzeug nach gleichen Ausprägungen für Modell, BjVon und BjBis
		/// Falls gleiche Ausprägungen gefunden werden:
		/// Alle Beziehungen zur Tabelle KoFzuMotor auf den ersten aller Fzg wird geändert und alle doppelten Fzg entfernt
		/// Fzg1->Fzg2
		/// Fzg1->Fzg3
		/// wird zu
		/// Fzg1->Fzg2
		/// danach Löschung von Fzg3
		/// </summary>
		public static void ShrinkFzgs()
		{
			// Performs the merge; the overload with true only groups the rows.
			ShrinkFzgs(false);
		}

		/// <summary>
		/// Lädt die Daten der Tabellen KOFzgMotor, KOMotor und KOFahrzeug
		/// </summary>
		public static void SetFKHersteller()
		{


			KOFzgMotorProvider.GetData();

			// fill Motors
			KOMotorProvider.GetData();

			// fill Fzg
			KOFzgProvider.GetFzgs();



		}

		/// <summary>
		///Untersucht die Tabelle KOFahrzeug nach gleichen Ausprägungen für Modell, BjVon und BjBis
		/// Falls gleiche Ausprägungen gefunden werden:
		/// Alle Beziehungen zur Tabelle KoFzuMotor auf den ersten aller Fzg wird geändert und alle doppelten Fzg entfernt
		/// Fzg1->Fzg2
		/// Fzg1->Fzg3
		/// wird zu
		/// Fzg1->Fzg2
		/// danach Löschung von Fzg3
		/// </summary>
		/// <param name="checkOnly">nur prüfen - Fahrzeuge werden noch nicht zusammengefaßt</param>
		public static void ShrinkFzgs(bool checkOnly)
		{
			//Tabelle laden


			List<DSKolben.KOFahrzeugRow> rows = KOFzgProvider.GetFzgs();


			//nach akt. Modell, BjVon und BjBis gruppieren

			Dictionary<string, List<DSKolben.KOFahrzeugRow>> l = new Dictionary<string, List<DSKolben.KOFahrzeugRow>>();
			// key= Modell_BjVon|BjBis 

			string k;
			// The key is Modell plus BjVon and BjBis when they are not null. For example, "Golf",
			// 1990, null gives "GOLF_1990". Upper-casing makes grouping ignore case.
			foreach (var r in rows)
			{
				k = r.Modell;
				if (!r.IsBjVonNull())
				{
					k = k + "_" + r.BjVon;
				}
				if (!r.IsBjBisNull())
				{
					k = k + "|" + r.BjBis;
				}
				k = k.ToUpper(); //wichtig

				if (!l.ContainsKey(k))
				{
					l.Add(k, new List<DSKolben.KOFahrzeugRow>());
				}
				l[k].Add(r);
			}




			// checkOnly returns before any database change.
			if (checkOnly)
			{
				//nur prüfen
				int totalOK = l.Values.Count(L => L.Count == 1);
				int totalNOK = l.Values.Count(L => L.Count > 1);
				return;

			}



			//jetzt für jede Gruppe, welche mehr als ein Element hat, alle Beziehungen auf den ersten zu übertragen
			//dann die anderen Fahrzeuge löschen
			int pk;
			List<int> deleteFzg;
			// The first row of each group survives. Links are moved to it before the other
			// vehicles are deleted, so no link is left pointing at a deleted vehicle.
			foreach (List<DSKolben.KOFahrzeugRow> L in l.Values)
			{
				if (L.Count > 1)
				{
					//nur wenn mehr als ein DS in dieser Gruppe ist, dann update

					pk = L[0].PK;

					deleteFzg = new List<int>();
					for (int i = 1; i < L.Count; i++)
					{
						deleteFzg.Add(L[i].PK);
					}
					//in KoFzgMotor den ersten setzen
					KOFzgMotorProvider.Update(pk, deleteFzg);

					// die anderen Fzg löschen
					KOFzgProvider.Delete(deleteFzg);
				}

			}

			#region Leichen löschen, bei den gleicher FzgPK und MotorPK in der KOFzgMotor-Table vorhanden sind
			// Re-read after merging, because redirecting links can produce several rows for the
			// same vehicle-engine pair. Only the first row per pair is kept.
			List<DSKolben.KOMotorFahrzeugRow> fzgMotorTab = KOFzgMotorProvider.GetData();

			//nach FzgPK_MotorPK gruppieren
			Dictionary<string, List<DSKolben.KOMotorFahrzeugRow>> groups = new Dictionary<string, List<DSKolben.KOMotorFahrzeugRow>>();
			string keyRec;
			foreach (var fzgMotorRow in fzgMotorTab)
			{
				keyRec = fzgMotorRow.FK_Fahrzeug + "_" + fzgMotorRow.FK_Motor;
				if (!groups.ContainsKey(keyRec))
				{
					groups.Add(keyRec, new List<DSKolben.KOMotorFahrzeugRow>());
				}
				groups[keyRec].Add(fzgMotorRow);

			}
			//in jeder einzelnen Group nur den ersten DS behalten, die restlichen löschen
			List<int> pkList;

			foreach (List<DSKolben.KOMotorFahrzeugRow> group in groups.Values)
			{
				if (group.Count > 1)
				{
					pkList = new List<int>();
					for (int i = 1; i < group.Count; i++)
					{
						pkList.Add(group[i].PK);
					}
					KOFzgMotorProvider.Delete(pkList);
				}
			}

			#endregion Leichen löschen, bei den gleicher FzgPK und MotorPK in der KOFzgMotor-Table vorhanden sind

			//nach der Löschung: neues Test
			//prüfen, ob noch wiederholungen vorhanden sind
			ShrinkFzgs(true);
		}
	}
}
