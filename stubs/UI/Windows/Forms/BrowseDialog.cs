// Stand-in for the framework's browse dialog: search fields, a results list, OK and Cancel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MicroFour.StrataFrame.Business;
using Npgsql;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// Searches the table of BusinessObjectType and copies the selected results into BusinessObjectToPopulate.
    /// </summary>
    public class BrowseDialog : Component
    {
        public BrowseDialog(IContainer container)
        {
            container.Add(this);
        }

        public BrowseResultsPopulationSettings BrowseResultsLayout { get; set; }
        public BusinessLayer BusinessObjectToPopulate { get; set; }
        public string BusinessObjectType { get; set; }
        public BrowseDialogLayoutSettings FormLayout { get; set; }
        public List<SearchFieldItem> SearchFields { get; } = new List<SearchFieldItem>();

        /// <summary>
        /// Shows the dialog; OK copies the selected results of the last search into BusinessObjectToPopulate.
        /// </summary>
        public DialogResult ShowDialog()
        {
            ListView results = new ListView { Name = "Results", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
            foreach (BrowseColumnItem column in this.BrowseResultsLayout.BrowseColumns)
            {
                results.Columns.Add(column.ColumnHeaderText, column.ColumnHeaderWidth, column.ColumnTextAlignment);
            }
            FlowLayoutPanel side = new FlowLayoutPanel { Dock = DockStyle.Left, Width = this.FormLayout.LeftSplitterDistance, FlowDirection = FlowDirection.TopDown };
            Dictionary<SearchFieldItem, TextBox> boxes = new Dictionary<SearchFieldItem, TextBox>();
            foreach (SearchFieldItem field in this.SearchFields.Where(field => field.Visible))
            {
                boxes.Add(field, new TextBox { Name = field.Key, Text = field.InitialValue, Width = side.Width - 10 });
                side.Controls.Add(new Label { Text = field.FieldLabelText, AutoSize = true });
                side.Controls.Add(boxes[field]);
            }
            BusinessLayer found = null;
            Button search = new Button { Name = "Search", Text = "Search" };
            search.Click += (sender, e) => found = this.Search(boxes, results);
            side.Controls.Add(search);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(new Button { Name = "Cancel", Text = "Cancel", DialogResult = DialogResult.Cancel });
            buttons.Controls.Add(new Button { Name = "OK", Text = "OK", DialogResult = DialogResult.OK });
            FormBorderStyle border = this.FormLayout.AllowFormResize ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            using (Form form = new Form { Text = "Browse", Size = this.FormLayout.FormSize, FormBorderStyle = border })
            {
                form.Controls.AddRange(new Control[] { results, side, buttons });
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK && found != null)
                {
                    DataTable selected = found.CurrentDataTable.Clone();
                    foreach (ListViewItem item in results.SelectedItems)
                    {
                        selected.ImportRow((DataRow)item.Tag);
                    }
                    this.BusinessObjectToPopulate.CopyDataFrom(selected);
                }
                return result;
            }
        }

        /// <summary>
        /// Fills a new business object with the rows that match each filled box and lists them.
        /// </summary>
        private BusinessLayer Search(Dictionary<SearchFieldItem, TextBox> boxes, ListView results)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(this.BusinessObjectType)).First(found => found != null);
            BusinessLayer businessObject = (BusinessLayer)Activator.CreateInstance(type);
            NpgsqlCommand command = new NpgsqlCommand();
            List<string> conditions = new List<string>();
            foreach (KeyValuePair<SearchFieldItem, TextBox> box in boxes.Where(box => box.Value.Text.Length > 0))
            {
                bool begins = box.Key.DefaultSearchStyle == BrowseDialogAllSearchTypes.Begins;
                string parameter = "@p" + conditions.Count;
                conditions.Add(box.Key.FieldName + (begins ? " LIKE " : " = ") + parameter);
                command.Parameters.Add(new NpgsqlParameter(parameter, box.Key.FieldType) { Value = begins ? box.Value.Text + "%" : box.Value.Text });
            }
            command.CommandText = "SELECT * FROM " + businessObject.TableName + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "");
            businessObject.FillDataTable(command);
            results.Items.Clear();
            foreach (DataRow row in businessObject.CurrentDataTable.Rows)
            {
                object[] values = this.BrowseResultsLayout.DisplayFieldNames.Select(name => row[name]).ToArray();
                string[] cells = this.BrowseResultsLayout.BrowseColumns.Select(column => string.Format(column.FormatString, values)).ToArray();
                results.Items.Add(new ListViewItem(cells) { Tag = row });
            }
            return businessObject;
        }
    }
}
