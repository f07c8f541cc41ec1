// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection (Mono's
// System.Data.OleDb throws NotImplementedException): the constructors the data access classes
// call; OleDbType sets the DbType that Mono.Data.Sqlite binds.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : DbParameter
    {
        private OleDbType oleDbType;

        public OleDbParameter(string name, OleDbType dataType, int size)
        {
            ParameterName = name;
            OleDbType = dataType;
            Size = size;
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, dataType, size)
        {
            SourceColumn = srcColumn;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(parameterName, dbType, size, srcColumn)
        {
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceVersion = srcVersion;
            Value = value;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, direction, false, precision, scale, sourceColumn, sourceVersion, value)
        {
            SourceColumnNullMapping = sourceColumnNullMapping;
        }

        public OleDbType OleDbType
        {
            get { return oleDbType; }
            set
            {
                oleDbType = value;
                switch (value)
                {
                    case OleDbType.SmallInt: DbType = DbType.Int16; break;
                    case OleDbType.Integer: DbType = DbType.Int32; break;
                    case OleDbType.Currency: DbType = DbType.Currency; break;
                    case OleDbType.Date: DbType = DbType.DateTime; break;
                    case OleDbType.Guid: DbType = DbType.Guid; break;
                    // The public class maps VarChar to AnsiString and WChar to StringFixedLength;
                    // here every type not listed above becomes String.
                    default: DbType = DbType.String; break;
                }
            }
        }

        /// <summary>
        /// Setting DbType here leaves OleDbType unchanged, whereas the public class changes
        /// OleDbType to match.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }

        public override void ResetDbType()
        {
            // Always resets to VarWChar, whereas the public class infers the type again from
            // Value.
            OleDbType = OleDbType.VarWChar;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private List<OleDbParameter> items = new List<OleDbParameter>();

        public new OleDbParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public void AddRange(OleDbParameter[] values)
        {
            items.AddRange(values);
        }

        public override int Add(object value)
        {
            // A null is added here, whereas the public class throws ArgumentNullException. A
            // parameter already held by another collection is also accepted here, where the public
            // class throws ArgumentException.
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        /// <summary>
        /// An unknown name makes IndexOf return -1, so this throws ArgumentOutOfRangeException; the
        /// public class throws IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }
}
