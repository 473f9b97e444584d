/*
 * Returns all rows of the QAppUebermassLSS table adapter's query and disposes the adapter once the
 * table is filled.
 */
namespace obverel.brilator.ProduktManager.DAL.LS
{
    class QAppUebermassLSSProvider
    {
        internal static DSLSS.QAppUebermassLSSXDataTable GetAllData()
        {
            using (var ta = TableAdapterManager2.QAppUebermassLSSTableAdapter)
            {
                return ta.GetData();
            }
        }
    }
}
