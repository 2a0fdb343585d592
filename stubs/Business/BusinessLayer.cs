// Stand-in for the framework's business object base class: rows in a DataTable, filled over its connection.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MicroFour.StrataFrame.Data;
using Npgsql;

namespace MicroFour.StrataFrame.Business
{
    /// <summary>
    /// A business object over one table: holds its rows and fills them from the database.
    /// </summary>
    public abstract class BusinessLayer : Component
    {
        protected BusinessLayer()
        {
        }

        protected BusinessLayer(IContainer container)
        {
            container.Add(this);
        }

        public abstract string TableName { get; }
        public string DataSourceKey { get; } = "";
        public ContainerControl ParentContainer { get; set; }
        public ISynchronizeInvoke SynchronizingObject { get; set; }
        public DataTable CurrentDataTable { get; private set; } = new DataTable();

        /// <summary>
        /// Fills the rows from a command run over the connection of DataSourceKey.
        /// </summary>
        public void FillDataTable(NpgsqlCommand command)
        {
            DataTable table = new DataTable(this.TableName);
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionManager.Connections[this.DataSourceKey]))
            {
                command.Connection = connection;
                new NpgsqlDataAdapter(command).Fill(table);
            }
            this.CurrentDataTable = table;
        }

        /// <summary>
        /// Replaces the rows with a copy of another table's.
        /// </summary>
        public void CopyDataFrom(DataTable table)
        {
            this.CurrentDataTable = table.Copy();
        }
    }
}
