// Stand-in for the framework's browse search field.
using System.Data;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// A field the browse dialog searches on, and how its value is matched.
    /// </summary>
    public class SearchFieldItem
    {
        public bool AllowAdvanced { get; set; }
        public BrowseDialogAllSearchTypes DefaultSearchStyle { get; set; }
        public string EnumType { get; set; }
        public string FieldLabelText { get; set; }
        public string FieldMask { get; set; }
        public string FieldName { get; set; }
        public DbType FieldType { get; set; }
        public bool IgnoreInitialValueIfNotVisible { get; set; }
        public bool InitiallyEnabled { get; set; }
        public string InitialValue { get; set; }
        public string Key { get; set; }
        public bool OverrideFieldType { get; set; }
        public object PopulationDataSourceSettings { get; set; }
        public string SecurityKey { get; set; }
        public MaskFormat TextMaskFormat { get; set; }
        public BrowseDialogDateTimeAction TimeAction { get; set; }
        public string TopMostText { get; set; }
        public string TopMostValue { get; set; }
        public bool Visible { get; set; }
    }
}
