// Stand-in for the framework's browse result column.
using System.Windows.Forms;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// A result column: its header, width, alignment and the format of its cells.
    /// </summary>
    public class BrowseColumnItem
    {
        public string ColumnHeaderText { get; set; }
        public int ColumnHeaderWidth { get; set; }
        public HorizontalAlignment ColumnTextAlignment { get; set; }
        public SortOrder DefaultSort { get; set; }
        public string FormatString { get; set; }
        public ListViewColumnPopulationType PopulationType { get; set; }
        public string RegExPattern { get; set; }
        public string RegExReplacementValue { get; set; }
    }
}
