/*
 * Stand-in for the Windows-only OLE DB/Jet provider: only the System.Data.OleDb members that the
 * data layer calls, handing on to SQLite through Microsoft.Data.Sqlite. The connection string's
 * Data Source names an SQLite file that must already exist; Provider is ignored.
 */
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : SqliteConnection
    {
        public OleDbConnection(string connectionString)
            : base(new SqliteConnectionStringBuilder
            {
                DataSource = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"],
                Mode = SqliteOpenMode.ReadWrite
            }.ToString())
        {
        }
    }
    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new SqliteCommand(selectCommandText, selectConnection);
        }
        public SqliteCommand SelectCommand { get; private set; }
        public int Fill(DataSet dataSet, string srcTable)
        {
            // A closed connection is opened for the fill and closed after it; an open one stays open.
            bool wasClosed = SelectCommand.Connection.State == ConnectionState.Closed;
            if (wasClosed)
                SelectCommand.Connection.Open();
            try
            {
                // Each ? marker takes the parameter at its position, whatever that parameter's name.
                string[] parts = SelectCommand.CommandText.Split('?');
                SqliteCommand command = new SqliteCommand(parts[0], SelectCommand.Connection);
                for (int i = 1; i < parts.Length; i++)
                {
                    command.CommandText += "?" + i + parts[i];
                    command.Parameters.AddWithValue("?" + i, SelectCommand.Parameters[i - 1].Value);
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    DataTable table = dataSet.Tables.Add(srcTable);
                    table.Load(reader);
                    return table.Rows.Count;
                }
            }
            finally
            {
                if (wasClosed)
                    SelectCommand.Connection.Close();
            }
        }
    }
    public class OleDbCommandBuilder
    {
        // Makes no commands: the data layer only reads, and nothing calls Update.
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
        }
    }
}
