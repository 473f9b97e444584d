/*
 * Reflection helpers that reach a generated table adapter's non-public Connection and
 * CommandCollection properties so that every query command runs under one transaction. For
 * SqlClient adapters, BeginTransaction opens the connection if needed, starts a transaction and
 * binds it. For OleDb adapters, SetTransaction2 binds a transaction the caller has already begun.
 * Binding sets each command's Transaction and then points the adapter's Connection at the
 * transaction's connection. GetCommands lists the OleDb commands.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using System.Collections.Generic;

namespace obverel.brilator.ProduktManager.DAL
{
    public class TableAdapterHelper2
    {
        public static SqlTransaction BeginTransaction(object tableAdapter)
        {
            // The default isolation is ReadUncommitted, so reads inside the transaction can see
            // other transactions' uncommitted changes.
            return BeginTransaction(tableAdapter, IsolationLevel.ReadUncommitted);
        }
        
        public static SqlTransaction BeginTransaction(object tableAdapter, IsolationLevel isolationLevel)
        {
             var type = tableAdapter.GetType();
             var connection = GetConnection(tableAdapter);
             // Only a Closed connection is opened here. Any other state is passed on unchanged to
             // BeginTransaction.
             if (connection.State == ConnectionState.Closed)
             {
                 connection.Open();
             }
             var transaction = connection.BeginTransaction(isolationLevel);
             // The transaction is returned so the caller can commit or roll it back. The adapter's
             // commands already carry it at this point.
             SetTransaction(tableAdapter, transaction);
             return transaction;
        }

        private static SqlConnection GetConnection(object tableAdapter)
        {
            var type = tableAdapter.GetType();
            // The lookup finds only non-public instance properties. The adapter must declare such
            // a Connection property holding a SqlConnection, or the lookup or cast fails.
            var property = type.GetProperty("Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            var connection = (SqlConnection)property.GetValue(tableAdapter, null);
            return connection;
        }

        private static void SetConnection(object tableAdapter, SqlConnection connection)
        {
            var type = tableAdapter.GetType();
            var property = type.GetProperty("Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
           
            property.SetValue(tableAdapter, connection, null);
        }

        private static void SetConnection2(object tableAdapter, OleDbConnection connection)
        {
            var type = tableAdapter.GetType();
            var property = type.GetProperty("Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            property.SetValue(tableAdapter, connection, null);
        }
        
        public static void SetTransaction(object tableAdapter, SqlTransaction transaction)
        {
            var type = tableAdapter.GetType();
            var property = type.GetProperty("CommandCollection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            // The cast requires SqlCommand elements, so OleDb adapters go through SetTransaction2
            // instead.
            var commandCollection = (SqlCommand[])property.GetValue(tableAdapter, null);

            foreach (var command in commandCollection)
            {
                command.Transaction = transaction;
            }
            // Setting Connection after the commands makes the adapter's connection match the
            // transaction's connection.
            SetConnection(tableAdapter, transaction.Connection);
        }
        
        public static void SetTransaction2(object tableAdapter, OleDbTransaction transaction)
        {
            var type = tableAdapter.GetType();
            var property = type.GetProperty("CommandCollection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Same reflective access as SetTransaction, but it expects OleDbCommand elements.
            var commandCollection = (OleDbCommand[])property.GetValue(tableAdapter, null);

            foreach (var command in commandCollection)
            {
                command.Transaction = transaction;
            }
            // Uses the connection the transaction was begun on, so it must already be open.
            SetConnection2(tableAdapter, transaction.Connection);
        }

        public static List<OleDbCommand> GetCommands(object tableAdapter)
        {
            var commandList = new List<OleDbCommand>();

            var type = tableAdapter.GetType();
            var property = type.GetProperty("CommandCollection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The list holds the same command objects the collection returned, so changing them
            // affects the adapter.
            var commandCollection = (OleDbCommand[])property.GetValue(tableAdapter, null);

            foreach (var command in commandCollection)
            {
                commandList.Add(command);
            }

            return commandList;
        }
    }
}
