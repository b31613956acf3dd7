// Stand-in for System.Data.OleDb.OleDbParameterCollection (.NET Framework) (README, "OleDb
// stand-in"). The order of the parameters is the order in which they are bound to the "?" in the
// command text; names only find a parameter (first exactly, then ignoring case, as OLE DB does).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// Holds the parameters in a list whose order is the binding order; each add, insert and set
    /// goes through Checked, and name lookups go through IndexOf. The framework's Add overloads
    /// that take a size or a source column are absent.
    /// </summary>
    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        internal OleDbParameterCollection()
        {
        }

        public new OleDbParameter this[int index]
        {
            get { return (OleDbParameter)GetParameter(index); }
            set { SetParameter(index, value); }
        }

        public new OleDbParameter this[string parameterName]
        {
            get { return (OleDbParameter)GetParameter(parameterName); }
            set { SetParameter(parameterName, value); }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override bool IsFixedSize
        {
            get { return false; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override bool IsSynchronized
        {
            get { return false; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            _items.Add(Checked(value));
            return value;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return Add(new OleDbParameter(parameterName, oleDbType));
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            _items.Add(Checked(value));
            return _items.Count - 1;
        }

        public void AddRange(OleDbParameter[] values)
        {
            AddRange((Array)values);
        }

        public override void AddRange(Array values)
        {
            if (values == null)
                throw new ArgumentNullException("values");
            foreach (object value in values)
                Checked(value);
            foreach (object value in values)
                _items.Add((OleDbParameter)value);
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return _items.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            for (int i = 0; i < _items.Count; i++)
                if (string.Equals(_items[i].ParameterName, parameterName, StringComparison.Ordinal))
                    return i;
            for (int i = 0; i < _items.Count; i++)
                if (string.Equals(_items[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, Checked(value));
        }

        public override void Remove(object value)
        {
            int index = IndexOf(value);
            if (index < 0)
                throw new ArgumentException("Attempted to remove an OleDbParameter that is not contained by this OleDbParameterCollection.");
            _items.RemoveAt(index);
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            _items.RemoveAt(Index(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            if (index < 0 || index >= _items.Count)
                throw new IndexOutOfRangeException("Invalid index " + index + " for this OleDbParameterCollection with Count=" + _items.Count + ".");
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return _items[Index(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            if (index < 0 || index >= _items.Count)
                throw new IndexOutOfRangeException("Invalid index " + index + " for this OleDbParameterCollection with Count=" + _items.Count + ".");
            _items[index] = Checked(value);
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _items[Index(parameterName)] = Checked(value);
        }

        private int Index(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + parameterName + "' is not contained by this OleDbParameterCollection.");
            return index;
        }

        /// <summary>
        /// The framework collection rejects a parameter already held by another
        /// OleDbParameterCollection with ArgumentException; this check accepts one in several
        /// collections, or twice in this one.
        /// </summary>
        private static OleDbParameter Checked(object value)
        {
            if (value == null)
                throw new ArgumentNullException("value", "The OleDbParameterCollection only accepts non-null OleDbParameter type objects.");
            OleDbParameter parameter = value as OleDbParameter;
            if (parameter == null)
                throw new InvalidCastException("The OleDbParameterCollection only accepts non-null OleDbParameter type objects, not " + value.GetType().Name + " objects.");
            return parameter;
        }
    }
}
