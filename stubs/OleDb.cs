// Stand-in for the Jet OLE DB provider (the Access database engine), which Mono lacks, and for
// the SQL Server (SQLOLEDB) and Oracle (OraOLEDB.Oracle.1) database servers, which this machine
// lacks: the System.Data.OleDb types the project calls, handing the work on to Mono.Data.Sqlite.
// For Jet the database file named by Data Source is an SQLite file; for a server it is the SQLite
// file <server>.db beside the exe. User, password and pool sizes are ignored.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbException : ExternalException
    {
        internal OleDbException(string message, int errorCode) : base(message, errorCode)
        {
        }

        // Errors as OLE DB reports them: E_FAIL for a database that can't be opened or a missing
        // provider, DB_E_NOTABLE for a missing table, DB_E_ERRORSINCOMMAND for the rest.
        internal static OleDbException From(SqliteException ex)
        {
            return new OleDbException(ex.Message, ex.Message.Contains("no such table") ? -2147217865 : -2147217900);
        }
    }

    public sealed class OleDbConnection
    {
        private readonly string ConnectionString;
        internal SqliteConnection Sqlite;
        internal bool IsServer;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal bool IsOpen
        {
            get { return Sqlite != null && Sqlite.State == ConnectionState.Open; }
        }

        public void Open()
        {
            DbConnectionStringBuilder Parts = new DbConnectionStringBuilder();
            Parts.ConnectionString = ConnectionString;
            object Provider, Source;
            Parts.TryGetValue("Provider", out Provider);
            Parts.TryGetValue("Data Source", out Source);
            IsServer = "SQLOLEDB".Equals(Provider as string, StringComparison.OrdinalIgnoreCase)
                || "OraOLEDB.Oracle.1".Equals(Provider as string, StringComparison.OrdinalIgnoreCase);
            if (IsServer)
            {
                Source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Source + ".db");
            }
            else if (!"Microsoft.Jet.OLEDB.4.0".Equals(Provider as string, StringComparison.OrdinalIgnoreCase))
            {
                throw new OleDbException("The provider " + Provider + " is not available.", -2147467259);
            }
            if (!File.Exists(Source as string))
            {
                throw new OleDbException("Could not find file '" + Source + "'.", -2147467259);
            }
            Sqlite = new SqliteConnection("Data Source=" + Source + ";Version=3");
            try
            {
                Sqlite.Open();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, -2147467259);
            }
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Close();
            }
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // OLE DB binds each value to the next ?, whatever its name.
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public sealed class OleDbCommand
    {
        private readonly string CommandText;
        private readonly OleDbParameterCollection ParameterList = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return ParameterList; }
        }

        // Jet's date literal #...# (written in the current culture) becomes SQLite date text, as
        // does a server's quoted date in the current culture's general format; each ? becomes a
        // numbered parameter bound in order.
        internal SqliteCommand ToSqlite()
        {
            string Text = Regex.Replace(CommandText, "#([^#]*)#", m =>
                "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'");
            if (Connection.IsServer)
            {
                Text = Regex.Replace(Text, "'([^']*)'", m =>
                {
                    DateTime Date;
                    return DateTime.TryParseExact(m.Groups[1].Value, "G", CultureInfo.CurrentCulture, DateTimeStyles.None, out Date)
                        ? "'" + Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'" : m.Value;
                });
            }
            string[] Pieces = Text.Split('?');
            SqliteCommand Command = new SqliteCommand(Pieces[0], Connection.Sqlite);
            for (int i = 1; i < Pieces.Length; i++)
            {
                Command.CommandText += "@p" + i + Pieces[i];
                Command.Parameters.AddWithValue("@p" + i, i <= ParameterList.Values.Count ? ParameterList.Values[i - 1] : DBNull.Value);
            }
            return Command;
        }

        public int ExecuteNonQuery()
        {
            try
            {
                return ToSqlite().ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw OleDbException.From(ex);
            }
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            try
            {
                return new OleDbDataReader(ToSqlite().ExecuteReader(behavior));
            }
            catch (SqliteException ex)
            {
                throw OleDbException.From(ex);
            }
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader Reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            Reader = reader;
        }

        public object this[string name]
        {
            get { return Reader[name]; }
        }

        public bool Read()
        {
            return Reader.Read();
        }

        // With CommandBehavior.CloseConnection this also closes the connection.
        public void Close()
        {
            Reader.Close();
        }
    }

    public sealed class OleDbDataAdapter
    {
        internal bool HasCommandBuilder;

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new OleDbConnection(selectConnectionString))
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        // Opens the connection for the call when it is closed, as OLE DB does; a DELETE given as
        // the text is run and fills nothing.
        private int Run(Func<SqliteDataAdapter, int> Work)
        {
            OleDbConnection Connection = SelectCommand.Connection;
            bool WasOpen = Connection.IsOpen;
            if (!WasOpen)
            {
                Connection.Open();
            }
            try
            {
                using (SqliteDataAdapter Adapter = new SqliteDataAdapter(SelectCommand.ToSqlite()))
                {
                    return Work(Adapter);
                }
            }
            catch (SqliteException ex)
            {
                throw OleDbException.From(ex);
            }
            finally
            {
                if (!WasOpen)
                {
                    Connection.Close();
                }
            }
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Run(Adapter => Adapter.Fill(dataSet, srcTable));
        }

        // New rows are inserted once an OleDbCommandBuilder is made on this adapter.
        public int Update(DataSet dataSet, string srcTable)
        {
            if (!HasCommandBuilder)
            {
                throw new InvalidOperationException("Update requires a valid InsertCommand when passed DataRow collection with new rows.");
            }
            return Run(Adapter =>
            {
                new SqliteCommandBuilder(Adapter);
                return Adapter.Update(dataSet, srcTable);
            });
        }
    }

    public sealed class OleDbCommandBuilder
    {
        public OleDbCommandBuilder()
        {
        }

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            adapter.HasCommandBuilder = true;
        }
    }
}
