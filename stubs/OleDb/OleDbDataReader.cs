// Stand-in for System.Data.OleDb.OleDbDataReader (.NET Framework) (README, "OleDb stand-in").
// The reader is buffered: the command reads all rows from MariaDB before it hands the reader out,
// so the code may run a second command on the same connection while a reader is open, as SQLOLEDB
// allows. Values come back with the types SQL Server gives: integers as Int32 (MariaDB gives BIGINT
// for COUNT and integer arithmetic), bit (TINYINT(1)) columns as Boolean.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using MySqlConnector;

namespace System.Data.OleDb
{
    /// <summary>
    /// Copies every MySqlDataReader result set that has columns into lists of rows when it is
    /// built, then answers the DbDataReader members from those lists by result index and row index;
    /// Close only marks it closed, and under CloseConnection closes the connection.
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private sealed class Result
        {
            internal string[] Names;
            internal Type[] Types;
            internal string[] TypeNames;
            internal readonly List<object[]> Rows = new List<object[]>();
        }

        private readonly List<Result> _results = new List<Result>();
        private readonly int _recordsAffected;
        private readonly OleDbConnection _closeConnection;
        private int _result;
        private int _row = -1;
        private bool _closed;

        private OleDbDataReader(MySqlDataReader reader, OleDbConnection closeConnection)
        {
            _closeConnection = closeConnection;
            do
            {
                if (reader.FieldCount == 0)
                    continue;
                var result = new Result
                {
                    Names = new string[reader.FieldCount],
                    Types = new Type[reader.FieldCount],
                    TypeNames = new string[reader.FieldCount]
                };
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    result.Names[i] = reader.GetName(i);
                    result.Types[i] = SqlServerType(reader.GetFieldType(i));
                    result.TypeNames[i] = reader.GetDataTypeName(i);
                }
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    for (int i = 0; i < values.Length; i++)
                        values[i] = SqlServerValue(values[i]);
                    result.Rows.Add(values);
                }
                _results.Add(result);
            }
            while (reader.NextResult());
            if (_results.Count == 0)
                _results.Add(new Result { Names = new string[0], Types = new Type[0], TypeNames = new string[0] });
            _recordsAffected = reader.RecordsAffected;
        }

        internal static OleDbDataReader Read(MySqlDataReader reader, CommandBehavior behavior, OleDbConnection connection)
        {
            return new OleDbDataReader(reader, (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
        }

        /// <summary>The CLR type SQL Server hands back for a MariaDB result column type.</summary>
        internal static Type SqlServerType(Type type)
        {
            return type == typeof(long) ? typeof(int) : type;
        }

        /// <summary>A MariaDB value as SQL Server hands it back (BIGINT results as int).</summary>
        internal static object SqlServerValue(object value)
        {
            // A value outside the Int32 range throws OverflowException while the reader is being
            // built, and every Int64 value, including one from a real BIGINT column, comes back as
            // Int32; the framework reader returns Int64 for bigint columns.
            if (value is long)
                return checked((int)(long)value);
            return value;
        }

        private Result Current
        {
            get
            {
                if (_closed)
                    throw new InvalidOperationException("Invalid attempt to read when the reader is closed.");
                return _results[_result];
            }
        }

        private object[] Row
        {
            get
            {
                Result result = Current;
                if (_row < 0 || _row >= result.Rows.Count)
                    throw new InvalidOperationException("No data exists for the row/column.");
                return result.Rows[_row];
            }
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get { return Current.Names.Length; }
        }

        public override bool HasRows
        {
            get { return Current.Rows.Count > 0; }
        }

        public override bool IsClosed
        {
            get { return _closed; }
        }

        public override int RecordsAffected
        {
            get { return _recordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override bool Read()
        {
            Result result = Current;
            if (_row < result.Rows.Count)
                _row++;
            return _row < result.Rows.Count;
        }

        public override bool NextResult()
        {
            Result result = Current;
            if (_result + 1 >= _results.Count)
            {
                _row = result.Rows.Count;
                return false;
            }
            _result++;
            _row = -1;
            return true;
        }

        public override void Close()
        {
            if (_closed)
                return;
            _closed = true;
            if (_closeConnection != null)
                _closeConnection.Close();
        }

        public override int GetOrdinal(string name)
        {
            string[] names = Current.Names;
            for (int i = 0; i < names.Length; i++)
                if (string.Equals(names[i], name, StringComparison.Ordinal))
                    return i;
            for (int i = 0; i < names.Length; i++)
                if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        public override string GetName(int ordinal)
        {
            return Current.Names[ordinal];
        }

        public override Type GetFieldType(int ordinal)
        {
            return Current.Types[ordinal];
        }

        public override string GetDataTypeName(int ordinal)
        {
            return Current.TypeNames[ordinal];
        }

        public override object GetValue(int ordinal)
        {
            object[] row = Row;
            if (ordinal < 0 || ordinal >= row.Length)
                throw new IndexOutOfRangeException("Index was outside the bounds of the array.");
            return row[ordinal];
        }

        public override int GetValues(object[] values)
        {
            object[] row = Row;
            int count = Math.Min(values.Length, row.Length);
            Array.Copy(row, values, count);
            return count;
        }

        public override bool IsDBNull(int ordinal)
        {
            return GetValue(ordinal) is DBNull;
        }

        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
        public override char GetChar(int ordinal) { return (char)GetValue(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        /// <summary>
        /// Converts any numeric value, so it also reads the Int32 values this reader gives; the
        /// framework reader throws InvalidCastException unless the column holds an Int64.
        /// </summary>
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])GetValue(ordinal);
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = (string)GetValue(ordinal);
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this, _closeConnection != null);
        }

        /// <summary>
        /// Gives only these four schema columns, with AllowDBNull always true, where the framework
        /// reader also fills size, precision, key and base-table columns.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            Result result = Current;
            var table = new DataTable("SchemaTable");
            table.Columns.Add("ColumnName", typeof(string));
            table.Columns.Add("ColumnOrdinal", typeof(int));
            table.Columns.Add("DataType", typeof(Type));
            table.Columns.Add("AllowDBNull", typeof(bool));
            for (int i = 0; i < result.Names.Length; i++)
                table.Rows.Add(result.Names[i], i, result.Types[i], true);
            return table;
        }
    }
}
