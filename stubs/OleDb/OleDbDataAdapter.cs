// Stand-in for System.Data.OleDb.OleDbDataAdapter (.NET Framework) (README, "OleDb stand-in").
// Fill and Update are the framework's DbDataAdapter at work on the stand-in's commands, with the
// table and column mappings the designer code sets.
using System.ComponentModel;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// Unlike the framework class, has only the parameterless constructor and no RowUpdating or
    /// RowUpdated events, which the framework raises around each row Update sends.
    /// </summary>
    public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        private OleDbCommand _selectCommand;
        private OleDbCommand _insertCommand;
        private OleDbCommand _updateCommand;
        private OleDbCommand _deleteCommand;

        public OleDbDataAdapter()
        {
        }

        [DefaultValue(null)]
        public new OleDbCommand SelectCommand
        {
            get { return _selectCommand; }
            set { _selectCommand = value; }
        }

        [DefaultValue(null)]
        public new OleDbCommand InsertCommand
        {
            get { return _insertCommand; }
            set { _insertCommand = value; }
        }

        [DefaultValue(null)]
        public new OleDbCommand UpdateCommand
        {
            get { return _updateCommand; }
            set { _updateCommand = value; }
        }

        [DefaultValue(null)]
        public new OleDbCommand DeleteCommand
        {
            get { return _deleteCommand; }
            set { _deleteCommand = value; }
        }

        IDbCommand IDbDataAdapter.SelectCommand
        {
            get { return _selectCommand; }
            set { _selectCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.InsertCommand
        {
            get { return _insertCommand; }
            set { _insertCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.UpdateCommand
        {
            get { return _updateCommand; }
            set { _updateCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.DeleteCommand
        {
            get { return _deleteCommand; }
            set { _deleteCommand = (OleDbCommand)value; }
        }
    }
}
