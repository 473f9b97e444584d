/*
 * Reads rows of the QAPPKOKolbenUebermass table adapter, either all of them or those for one
 * Kolben primary key. Each method gets its adapter from TableAdapterManager2 and disposes it when
 * the using block ends. It then returns the filled DataTable to the caller.
 */
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;
using obverel.brilator.ProduktManager.DAL;


namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    static class QAppKOKolbenUebermassProvider
    {
        internal static DSKolben.QAPPKOKolbenUebermassDataTable GetAllData()
        {
            using (var ta = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.QAPPKOKolbenUebermassTableAdapter)
            {
                DSKolben.QAPPKOKolbenUebermassDataTable dt = ta.GetData();

                return dt;
            }
        }

        internal static DSKolben.QAPPKOKolbenUebermassDataTable GetDataByPKKolben(int pkKolben)
        {
            using (var ta = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.QAPPKOKolbenUebermassTableAdapter)
            {
                DSKolben.QAPPKOKolbenUebermassDataTable dt = ta.GetDataByPKKolben(pkKolben);

                return dt;
            }
        }
    }
}
