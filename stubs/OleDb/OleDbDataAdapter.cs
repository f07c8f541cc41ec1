// Stand-in for System.Data.OleDb.OleDbDataAdapter (Mono's System.Data.OleDb throws
// NotImplementedException): the framework's DbDataAdapter over the OleDbCommand stand-in.
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only the parameterless constructor exists here; the public class also has constructors
    /// taking a select command or query text.
    /// </summary>
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OleDbCommand InsertCommand
        {
            get { return (OleDbCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OleDbCommand UpdateCommand
        {
            get { return (OleDbCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OleDbCommand DeleteCommand
        {
            get { return (OleDbCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}
