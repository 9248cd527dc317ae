// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not have.
// It is compiled into the program only where it is not built on Windows, and hands the SQL on to
// SQLite through Mono.Data.Sqlite. Only the members that the program calls are here.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection inner;
        internal OleDbDataReader reader;

        public OleDbConnection(string connectionString)
        {
            string path = "";
            // Provider and Jet OLEDB:Database Password are Jet's; only Data Source is kept.
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    path = part.Substring(eq + 1).Trim();
                }
            }
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            path = path.Replace("|DataDirectory|", dataDirectory).Replace('\\', '/');
            inner = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
        }

        // As with Jet, a missing database file is an error (FailIfMissing), not a new empty file.
        public void Open()
        {
            inner.Open();
        }

        // As with Jet, closing the connection also closes a reader left open on it.
        public void Close()
        {
            if (reader != null)
            {
                reader.inner.Close();
                reader = null;
            }
            inner.Close();
        }
    }

    public class OleDbCommand
    {
        private static readonly Regex addColumns = new Regex(@"^\s*(ALTER\s+TABLE\s+\S+\s+ADD\s+COLUMN)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public OleDbDataReader ExecuteReader()
        {
            connection.reader = new OleDbDataReader(new SqliteCommand(commandText, connection.inner).ExecuteReader());
            return connection.reader;
        }

        // Jet adds several columns in one ALTER TABLE, SQLite one: they are added one at a time.
        public int ExecuteNonQuery()
        {
            Match m = addColumns.Match(commandText);
            if (!m.Success)
            {
                return new SqliteCommand(commandText, connection.inner).ExecuteNonQuery();
            }
            int result = 0;
            foreach (string column in m.Groups[2].Value.Split(','))
            {
                result += new SqliteCommand(m.Groups[1].Value + " " + column.Trim(), connection.inner).ExecuteNonQuery();
            }
            return result;
        }
    }

    public class OleDbDataReader
    {
        internal readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public int FieldCount { get { return inner.FieldCount; } }

        public string GetName(int ordinal)
        {
            return inner.GetName(ordinal);
        }
    }

    public class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter inner;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            inner = new SqliteDataAdapter(selectCommandText, selectConnection.inner);
        }

        public MissingSchemaAction MissingSchemaAction
        {
            get { return inner.MissingSchemaAction; }
            set { inner.MissingSchemaAction = value; }
        }

        public int Fill(DataTable dataTable)
        {
            return inner.Fill(dataTable);
        }

        public int Update(DataTable dataTable)
        {
            return inner.Update(dataTable);
        }
    }

    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            new SqliteCommandBuilder(adapter.inner);
        }
    }
}
