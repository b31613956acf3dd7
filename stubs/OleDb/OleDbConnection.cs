// Stand-in for System.Data.OleDb.OleDbConnection (.NET Framework). Mono 6.8 throws "OleDb is not
// implemented", and neither SQL Server (SQLOLEDB) nor Jet can be had here, so this connection
// opens a MariaDB connection through MySqlConnector instead (README, "OleDb stand-in").
//   - The database is the connection string's "Initial Catalog" (SQLOLEDB) or the name of the
//     .mdb file in "Data Source" without its extension (Jet).
//   - Server, port and login come from the environment variable ZENLATO_DB (a MySqlConnector
//     connection string); without it, from the project's own instance on this machine
//     (scripts/start-db.sh). The host names written in the code are never used.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        internal const string SettingName = "ZENLATO_DB";
        internal const string DefaultSetting = "Server=127.0.0.1;Port=3307;User ID=zenlato;Password=zenlato";

        private string _connectionString = "";
        private string _catalog = "";
        private string _dataSource = "";
        private bool _jet;
        private MySqlConnection _inner;
        private ConnectionState _state = ConnectionState.Closed;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        [DefaultValue("")]
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                if (_state != ConnectionState.Closed)
                    throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                string text = value ?? "";
                var builder = new DbConnectionStringBuilder();
                builder.ConnectionString = text;
                _catalog = Value(builder, "Initial Catalog");
                _dataSource = Value(builder, "Data Source");
                _jet = Value(builder, "Provider").IndexOf("Jet", StringComparison.OrdinalIgnoreCase) >= 0
                    || _dataSource.EndsWith(".mdb", StringComparison.OrdinalIgnoreCase);
                if (_catalog.Length == 0 && _jet)
                {
                    // Jet: the database is the file name, e.g. "C:\...\MK2-Local.mdb" -> MK2-Local
                    string file = _dataSource.Substring(_dataSource.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                    int dot = file.LastIndexOf('.');
                    _catalog = dot > 0 ? file.Substring(0, dot) : file;
                }
                _connectionString = text;
            }
        }

        private static string Value(DbConnectionStringBuilder builder, string key)
        {
            object value;
            return builder.TryGetValue(key, out value) && value != null ? value.ToString() : "";
        }

        public override string Database
        {
            get { return _catalog; }
        }

        public override string DataSource
        {
            get { return _dataSource; }
        }

        public override string ServerVersion
        {
            get
            {
                if (_state != ConnectionState.Open)
                    throw new InvalidOperationException("Invalid operation. The connection is closed.");
                return _inner.ServerVersion;
            }
        }

        public override ConnectionState State
        {
            get { return _state; }
        }

        internal MySqlConnection Inner
        {
            get { return _inner; }
        }

        /// <summary>True for a Jet (Access) connection string.</summary>
        internal bool IsJet
        {
            get { return _jet; }
        }

        // database -> table -> column -> MariaDB DATA_TYPE, read once per table
        private static readonly Dictionary<string, Dictionary<string, Dictionary<string, string>>> ColumnTypes =
            new Dictionary<string, Dictionary<string, Dictionary<string, string>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The MariaDB DATA_TYPE of a column of one of the tables, or null.</summary>
        internal string ColumnType(List<string> tables, string column)
        {
            string database = _inner.Database ?? "";
            foreach (string table in tables)
            {
                Dictionary<string, string> columns;
                lock (ColumnTypes)
                {
                    Dictionary<string, Dictionary<string, string>> byTable;
                    if (!ColumnTypes.TryGetValue(database, out byTable))
                        ColumnTypes[database] = byTable = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                    if (!byTable.TryGetValue(table, out columns))
                    {
                        columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        using (var command = new MySqlCommand("SELECT COLUMN_NAME, DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @table", _inner))
                        {
                            command.Parameters.AddWithValue("@table", table);
                            using (MySqlDataReader reader = command.ExecuteReader())
                                while (reader.Read())
                                    columns[reader.GetString(0)] = reader.GetString(1);
                        }
                        byTable[table] = columns;
                    }
                }
                string type;
                if (columns.TryGetValue(column, out type))
                    return type;
            }
            return null;
        }

        public override void Open()
        {
            if (_state != ConnectionState.Closed)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string setting = Environment.GetEnvironmentVariable(SettingName);
            var builder = new MySqlConnectionStringBuilder(string.IsNullOrEmpty(setting) ? DefaultSetting : setting);
            if (_catalog.Length > 0)
                builder.Database = _catalog;
            // SQL Server hands back no zero dates and no GUID columns; bit columns are TINYINT(1)
            // and come back as Boolean (MySqlConnector's default TreatTinyAsBoolean).
            builder.ConvertZeroDateTime = true;
            builder.GuidFormat = MySqlGuidFormat.None;
            var inner = new MySqlConnection(builder.ConnectionString);
            try
            {
                inner.Open();
            }
            catch
            {
                inner.Dispose();
                throw;
            }
            _inner = inner;
            _state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (_state == ConnectionState.Closed)
                return;
            _inner.Dispose();
            _inner = null;
            _state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string value)
        {
            if (_state != ConnectionState.Open)
                throw new InvalidOperationException("ChangeDatabase requires an open and available Connection. The connection's current state is closed.");
            _inner.ChangeDatabase(value);
            _catalog = value;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (_state != ConnectionState.Open)
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            return new OleDbTransaction(this, _inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
