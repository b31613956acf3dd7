// Stand-in for System.Data.OleDb.OleDbCommand (.NET Framework) (README, "OleDb stand-in"). The
// command text, written for SQL Server (SQLOLEDB) or Jet, is rewritten into MariaDB's dialect
// (OleDbSqlDialect) and run through MySqlConnector on the command's connection. The values of the
// parameters are bound to the "?" in the text by position, as OLE DB binds them. A text value that
// meets a date column (with Jet also a number column) goes as a date (number), as the server would
// convert it; the column types are read once per table from MariaDB's information_schema.
using System.ComponentModel;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private string _commandText = "";
        private OleDbConnection _connection;
        private OleDbTransaction _transaction;
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();
        private int _commandTimeout = 30;
        private CommandType _commandType = CommandType.Text;
        private UpdateRowSource _updatedRowSource = UpdateRowSource.Both;
        private bool _designTimeVisible = true;

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        [DefaultValue("")]
        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? ""; }
        }

        public override int CommandTimeout
        {
            get { return _commandTimeout; }
            set { _commandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _commandType; }
            set { _commandType = value; }
        }

        public new OleDbConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return _parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        public new OleDbTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set { _transaction = (OleDbTransaction)value; }
        }

        public override bool DesignTimeVisible
        {
            get { return _designTimeVisible; }
            set { _designTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _updatedRowSource; }
            set { _updatedRowSource = value; }
        }

        public override void Cancel()
        {
            // Commands run to the end before Execute* returns (readers are buffered), so a running
            // command that could be cancelled never exists.
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            using (MySqlCommand command = Translate("ExecuteReader"))
            using (MySqlDataReader reader = command.ExecuteReader())
                return OleDbDataReader.Read(reader, behavior, _connection);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            using (MySqlCommand command = Translate("ExecuteNonQuery"))
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (MySqlCommand command = Translate("ExecuteScalar"))
                return OleDbDataReader.SqlServerValue(command.ExecuteScalar());
        }

        /// <summary>The MariaDB command for this command's text and parameter values.</summary>
        private MySqlCommand Translate(string method)
        {
            if (_connection == null)
                throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            if (_connection.State != ConnectionState.Open)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            if (_commandText.Length == 0)
                throw new InvalidOperationException(method + ": CommandText property has not been initialized");
            OleDbSqlDialect.Translation translation = OleDbSqlDialect.Translate(_commandText);
            int markers = translation.Columns.Length;
            if (_parameters.Count < markers)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            var command = new MySqlCommand(translation.Text, _connection.Inner)
            {
                CommandTimeout = _commandTimeout,
                Transaction = _transaction != null ? _transaction.Inner : null
            };
            for (int i = 0; i < markers; i++)
            {
                OleDbParameter parameter = _parameters[i];
                string columnType = parameter.IsText && translation.Columns[i] != null
                    ? _connection.ColumnType(translation.Tables, translation.Columns[i])
                    : null;
                command.Parameters.AddWithValue(OleDbSqlDialect.ParameterName(i), parameter.BindValue(i, columnType, _connection.IsJet));
            }
            return command;
        }
    }
}
