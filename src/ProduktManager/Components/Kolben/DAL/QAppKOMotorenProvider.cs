using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
	/// <summary>
	/// Stellt wesentliche Datenzugriffsmethoden auf die View QAPPKOMotoren zur Verfügung
	/// </summary>
	static class QAppKOMotorenProvider
	{
		#region GetData ...

		/// <summary>
		/// holt alle Daten eines Herstellers
		/// </summary>
		/// <returns></returns>
		internal static DSKolben.QAPPKOMotorenDataTable GetDataByHersteller(int pkHersteller)
		{
			// The adapter is disposed on return. The filled DataTable is returned and used without
			// it.
			using (QAPPKOMotorenTableAdapter ta = TableAdapterManager2.QAPPKOMotorenTableAdapter)
			{
				DSKolben.QAPPKOMotorenDataTable dt = ta.GetDataByPKHersteller(pkHersteller);
				return dt;
			}

		}
		/// <summary>
		/// holt alle Daten
		/// </summary>
		/// <returns></returns>
		internal static DSKolben.QAPPKOMotorenDataTable GetAllData()
		{
			using (QAPPKOMotorenTableAdapter ta = TableAdapterManager2.QAPPKOMotorenTableAdapter)
			{
				// Unfiltered: every row of the view.
				DSKolben.QAPPKOMotorenDataTable dt = ta.GetData();
				return dt;
			}

		}

		/// <summary>
		/// holt alle Daten einer Region
		/// </summary>
		/// <returns></returns>
		internal static DSKolben.QAPPKOMotorenDataTable GetDataByRegion(int pkRegion)
		{
			using (QAPPKOMotorenTableAdapter ta = TableAdapterManager2.QAPPKOMotorenTableAdapter)
			{
				DSKolben.QAPPKOMotorenDataTable dt = ta.GetDataByPKRegion(pkRegion);
				return dt;
			}

		}
		#endregion GetData ...
	}

}
