using System.Windows.Forms;

namespace obverel.brilator.RingManager.DAL
{
    [System.Obsolete("kann weg")]
    static class ProviderManager
    {
        private static System.Data.OleDb.OleDbConnection _connection;

        /// <summary>
        /// Marked obsolete. It holds one shared connection, and setting it does not dispose the
        /// previous one.
        /// </summary>
        public static System.Data.OleDb.OleDbConnection Connection
        {
            get { return ProviderManager._connection; }
            set { ProviderManager._connection = value; }
        }
    }
}
