// Stand-in for System.Data.OleDb.OleDbParameter (.NET Framework), bound to a MariaDB command
// through MySqlConnector (README, "OleDb stand-in"). As with OLE DB, the name only finds the
// parameter in its collection; the value is bound to the "?" at the parameter's position. The value
// is converted to the parameter's OleDbType as the OLE DB providers do it: strings in number and
// date parameters are parsed with the current culture, text is cut to Size.
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;

namespace System.Data.OleDb
{
    /// <summary>
    /// Keeps the settings the code gives a parameter and, until OleDbType or DbType is set, reports
    /// the type the current value implies. BindValue turns the value into what MariaDB is sent,
    /// using that type, the parameter's Size and the target column's MariaDB type.
    /// </summary>
    public sealed class OleDbParameter : DbParameter
    {
        private string _name = "";
        private OleDbType _type = OleDbType.VarWChar;
        private bool _typeSet;
        private int _size;
        private ParameterDirection _direction = ParameterDirection.Input;
        private bool _isNullable;
        private byte _precision;
        private byte _scale;
        private string _sourceColumn = "";
        private DataRowVersion _sourceVersion = DataRowVersion.Current;
        private bool _sourceColumnNullMapping;
        private object _value;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size)
            : this(name, dataType)
        {
            Size = size;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, dataType, size)
        {
            SourceColumn = srcColumn;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(parameterName, dbType, size, srcColumn)
        {
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceVersion = srcVersion;
            Value = value;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            Direction = direction;
            Precision = precision;
            Scale = scale;
            SourceVersion = sourceVersion;
            SourceColumnNullMapping = sourceColumnNullMapping;
            Value = value;
        }

        public override string ParameterName
        {
            get { return _name; }
            set { _name = value ?? ""; }
        }

        /// <summary>The type set by the code, or, if none was set, the one the value implies.</summary>
        public OleDbType OleDbType
        {
            get { return _typeSet ? _type : TypeOf(_value); }
            set
            {
                _type = value;
                _typeSet = true;
            }
        }

        public override DbType DbType
        {
            get
            {
                switch (OleDbType)
                {
                    case OleDbType.SmallInt: return DbType.Int16;
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.BigInt: return DbType.Int64;
                    case OleDbType.TinyInt: return DbType.SByte;
                    case OleDbType.UnsignedTinyInt: return DbType.Byte;
                    case OleDbType.Single: return DbType.Single;
                    case OleDbType.Double: return DbType.Double;
                    case OleDbType.Decimal:
                    case OleDbType.Numeric: return DbType.Decimal;
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.Date:
                    case OleDbType.DBTimeStamp: return DbType.DateTime;
                    case OleDbType.Char: return DbType.AnsiStringFixedLength;
                    case OleDbType.VarChar: return DbType.AnsiString;
                    case OleDbType.WChar: return DbType.StringFixedLength;
                    case OleDbType.Empty: return DbType.Object;
                    // Types with no case here, such as Guid or Binary, report String, where the
                    // framework maps them to their own DbType.
                    default: return DbType.String;
                }
            }
            set
            {
                // DbType.Date maps to DBTimeStamp and any DbType without a case, such as Guid,
                // Binary, Currency or Time, maps to VarWChar, where the framework maps them to
                // DBDate, Guid, VarBinary, Currency and DBTime.
                switch (value)
                {
                    case DbType.Int16: OleDbType = OleDbType.SmallInt; break;
                    case DbType.Int32: OleDbType = OleDbType.Integer; break;
                    case DbType.Int64: OleDbType = OleDbType.BigInt; break;
                    case DbType.SByte: OleDbType = OleDbType.TinyInt; break;
                    case DbType.Byte: OleDbType = OleDbType.UnsignedTinyInt; break;
                    case DbType.Single: OleDbType = OleDbType.Single; break;
                    case DbType.Double: OleDbType = OleDbType.Double; break;
                    case DbType.Decimal: OleDbType = OleDbType.Decimal; break;
                    case DbType.Boolean: OleDbType = OleDbType.Boolean; break;
                    case DbType.Date:
                    case DbType.DateTime: OleDbType = OleDbType.DBTimeStamp; break;
                    case DbType.AnsiStringFixedLength: OleDbType = OleDbType.Char; break;
                    case DbType.AnsiString: OleDbType = OleDbType.VarChar; break;
                    case DbType.StringFixedLength: OleDbType = OleDbType.WChar; break;
                    case DbType.Object: OleDbType = OleDbType.Empty; break;
                    default: OleDbType = OleDbType.VarWChar; break;
                }
            }
        }

        public override void ResetDbType()
        {
            _typeSet = false;
            _type = OleDbType.VarWChar;
        }

        public override ParameterDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        public override bool IsNullable
        {
            get { return _isNullable; }
            set { _isNullable = value; }
        }

        public override byte Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }

        public override byte Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }

        public override int Size
        {
            get { return _size; }
            set
            {
                if (value < 0)
                    throw new ArgumentException("Invalid parameter Size value '" + value + "'. The value must be greater than or equal to 0.");
                _size = value;
            }
        }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping
        {
            get { return _sourceColumnNullMapping; }
            set { _sourceColumnNullMapping = value; }
        }

        public override DataRowVersion SourceVersion
        {
            get { return _sourceVersion; }
            set { _sourceVersion = value; }
        }

        [RefreshProperties(RefreshProperties.All)]
        public override object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override string ToString()
        {
            return ParameterName;
        }

        private static OleDbType TypeOf(object value)
        {
            if (value is int) return OleDbType.Integer;
            if (value is short) return OleDbType.SmallInt;
            if (value is long) return OleDbType.BigInt;
            if (value is sbyte) return OleDbType.TinyInt;
            if (value is byte) return OleDbType.UnsignedTinyInt;
            if (value is decimal) return OleDbType.Decimal;
            if (value is double) return OleDbType.Double;
            if (value is float) return OleDbType.Single;
            if (value is bool) return OleDbType.Boolean;
            if (value is DateTime) return OleDbType.DBTimeStamp;
            // A Guid, a byte array or a TimeSpan value implies VarWChar here, where the framework
            // infers Guid, VarBinary and DBTime.
            return OleDbType.VarWChar;
        }

        /// <summary>True for the text types, whose values the server may still convert to the column's type.</summary>
        internal bool IsText
        {
            get
            {
                OleDbType type = OleDbType;
                return type == OleDbType.Char || type == OleDbType.WChar || type == OleDbType.VarChar || type == OleDbType.VarWChar;
            }
        }

        /// <summary>
        /// The value as it goes to MariaDB, converted to the parameter's type as the OLE DB provider
        /// converts it before it reaches the server. Text goes on as text, except where the column
        /// it meets (columnType, MariaDB's DATA_TYPE, or null) is a date, which SQL Server and Jet
        /// read from text, or, with Jet, a number, which Jet reads from text in the current
        /// culture.
        /// </summary>
        internal object BindValue(int position, string columnType, bool jet)
        {
            object value = _value;
            // A null value goes as DBSTATUS_S_DEFAULT: SQL Server puts the column's default (NULL
            // where it has none), Jet has no default for a parameter.
            if (value == null && !jet)
                return DBNull.Value;
            if (value == null)
                throw new InvalidOperationException("Parameter ?_" + (position + 1) + " has no default value.");
            if (value is DBNull)
                return DBNull.Value;
            CultureInfo culture = CultureInfo.CurrentCulture;
            OleDbType type = OleDbType;
            try
            {
                switch (type)
                {
                    case OleDbType.Integer:
                        return value is string ? int.Parse((string)value, NumberStyles.Integer, culture) : Convert.ToInt32(value, culture);
                    case OleDbType.SmallInt:
                        return value is string ? short.Parse((string)value, NumberStyles.Integer, culture) : Convert.ToInt16(value, culture);
                    case OleDbType.BigInt:
                        return value is string ? long.Parse((string)value, NumberStyles.Integer, culture) : Convert.ToInt64(value, culture);
                    case OleDbType.TinyInt:
                        return value is string ? sbyte.Parse((string)value, NumberStyles.Integer, culture) : Convert.ToSByte(value, culture);
                    case OleDbType.UnsignedTinyInt:
                        return value is string ? byte.Parse((string)value, NumberStyles.Integer, culture) : Convert.ToByte(value, culture);
                    case OleDbType.Decimal:
                    case OleDbType.Numeric:
                        return value is string ? decimal.Parse((string)value, NumberStyles.Number, culture) : Convert.ToDecimal(value, culture);
                    case OleDbType.Double:
                    case OleDbType.Single:
                        return value is string ? double.Parse((string)value, NumberStyles.Float | NumberStyles.AllowThousands, culture) : Convert.ToDouble(value, culture);
                    case OleDbType.Boolean:
                        return Convert.ToBoolean(value, culture);
                    case OleDbType.Date:
                    case OleDbType.DBTimeStamp:
                        return value is string ? DateTime.Parse((string)value, culture) : Convert.ToDateTime(value, culture);
                    case OleDbType.Char:
                    case OleDbType.WChar:
                    case OleDbType.VarChar:
                    case OleDbType.VarWChar:
                        string text = value as string ?? Convert.ToString(value, culture);
                        if (_size > 0 && text.Length > _size)
                            text = text.Substring(0, _size);
                        DateTime date;
                        decimal number;
                        if ((columnType == "datetime" || columnType == "date") && DateTime.TryParse(text, culture, DateTimeStyles.None, out date))
                            return date;
                        if (jet && (columnType == "decimal" || columnType == "int" || columnType == "smallint" || columnType == "bigint" || columnType == "double")
                            && decimal.TryParse(text, NumberStyles.Number, culture, out number))
                            return number;
                        return text;
                    default:
                        return value;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                throw new InvalidCastException("Failed to convert parameter value from a " + value.GetType().Name + " to a " + type + ".", ex);
            }
        }
    }
}
