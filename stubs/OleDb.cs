// Stand-in for System.Data.OleDb, which Mono does not implement, and for the Access database
// engine behind it, which can't be had off Windows. It declares only what DataInterface.cs calls
// and does the work in SQLite through Mono.Data.Sqlite, on the file that the connection string's
// Data Source names. SQLite's errors come out as OleDbException.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { VarChar, TinyInt, Single, Date }

    public sealed class OleDbException : Exception
    {
        internal OleDbException(string message) : base(message) { }

        internal static T Run<T>(Func<T> work)
        {
            try { return work(); }
            catch (SqliteException ex) { throw new OleDbException(ex.Message); }
        }
    }

    public sealed class OleDbTransaction { }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dbType) : this(name, dbType, 0) { }

        public OleDbParameter(string name, OleDbType dbType, int size)
        {
            // dbType and size are ignored here, unlike System.Data.OleDb, whose parameter keeps
            // them as OleDbType and Size.
            ParameterName = name;
        }

        public string ParameterName { get; private set; }

        public object Value { get; set; }
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // Only Data Source is read and Provider is ignored, whereas System.Data.OleDb loads
            // the provider named there.
            Sqlite = new SqliteConnection("Data Source=" + builder["Data Source"]);
        }

        public ConnectionState State { get { return Sqlite.State; } }

        public void Open() { OleDbException.Run(() => { Sqlite.Open(); return 0; }); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly List<OleDbParameter> parameters = new List<OleDbParameter>();

        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public CommandType CommandType { get; set; }

        public List<OleDbParameter> Parameters { get { return parameters; } }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (OleDbParameter p in parameters)
            {
                // Values are bound by name, whereas System.Data.OleDb binds text-command
                // parameters by position.
                cmd.Parameters.AddWithValue(p.ParameterName, p.Value);
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return OleDbException.Run(() => cmd.ExecuteNonQuery());
            }
        }

        public void Dispose() { }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteCommand cmd = command.ToSqlite())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                return OleDbException.Run(() => adapter.Fill(dataSet, srcTable));
            }
        }

        public void Dispose() { }
    }
}
