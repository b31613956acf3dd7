// Stand-in for System.Data.OleDb.OleDbTransaction (.NET Framework): a MariaDB transaction through
// MySqlConnector (README, "OleDb stand-in"). The code declares one (Hauptfenster.transaction) and
// passes it to OleDbCommand.Transaction.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.OleDb
{
    /// <summary>
    /// Unlike the framework's OleDbTransaction, this class offers no Begin for nested transactions;
    /// Commit, Rollback and IsolationLevel pass to the MySqlTransaction.
    /// </summary>
    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection _connection;
        private readonly MySqlTransaction _inner;

        internal OleDbTransaction(OleDbConnection connection, MySqlTransaction inner)
        {
            _connection = connection;
            _inner = inner;
        }

        internal MySqlTransaction Inner
        {
            get { return _inner; }
        }

        public new OleDbConnection Connection
        {
            get { return _connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return _inner.IsolationLevel; }
        }

        public override void Commit()
        {
            _inner.Commit();
        }

        public override void Rollback()
        {
            _inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
