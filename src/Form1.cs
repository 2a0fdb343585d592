/*
 * Defines a StrataFrame maintenance form whose toolbar opens a browse dialog. The dialog searches
 * customers by last name, country, email and state, and lists ID, name and email columns. The
 * chosen records are loaded into customerBO1, which is also the form's primary business object.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MicroFour.StrataFrame.UI;
using MicroFour.StrataFrame.UI.Windows.Forms;

namespace BrowseDialogIssue
{
    public class Form1 : StandardForm
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        //Overrides the dispose method.
        protected override void Dispose(bool disposing)
        {
            // The header, browse dialog and business object are all registered in components, so
            // disposing it releases them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Form1() : base()
        {
            InitializeComponent();
        }
        protected GradientFormHeader GradientFormHeader1;
        protected ToolStripContainer ToolStripContainer1;
        protected MaintenanceFormToolStrip MaintenanceFormToolStrip1;
        /// <summary>
        /// Each column's FormatString indexes DisplayFieldNames in order; for example "{2}" shows
        /// cust_LastName.
        /// </summary>
        private BrowseDialog browseDialog1;
        private CustomerBO customerBO1;
        
        private System.ComponentModel.IContainer components = null; // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseResultsPopulationSettings browseResultsPopulationSettings1 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseResultsPopulationSettings();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem browseColumnItem1 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem browseColumnItem2 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem browseColumnItem3 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem browseColumnItem4 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseDialogLayoutSettings browseDialogLayoutSettings1 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseDialogLayoutSettings();
            MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem searchFieldItem1 = new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem();
            MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem searchFieldItem2 = new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem();
            MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem searchFieldItem3 = new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem();
            MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem searchFieldItem4 = new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem();
            this.GradientFormHeader1 = new MicroFour.StrataFrame.UI.Windows.Forms.GradientFormHeader(this.components);
            this.ToolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.MaintenanceFormToolStrip1 = new MicroFour.StrataFrame.UI.Windows.Forms.MaintenanceFormToolStrip();
            this.browseDialog1 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseDialog(this.components);
            this.customerBO1 = new BrowseDialogIssue.CustomerBO(this.components);
            this.ToolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.ToolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GradientFormHeader1
            // 
            this.GradientFormHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GradientFormHeader1.Location = new System.Drawing.Point(0, 0);
            this.GradientFormHeader1.Name = "GradientFormHeader1";
            this.GradientFormHeader1.ParentContainer = this;
            this.GradientFormHeader1.PropertyToLocalize = "Title";
            this.GradientFormHeader1.Size = new System.Drawing.Size(575, 60);
            this.GradientFormHeader1.TabIndex = 0;
            // 
            // ToolStripContainer1
            // 
            // 
            // ToolStripContainer1.ContentPanel
            // 
            this.ToolStripContainer1.ContentPanel.Size = new System.Drawing.Size(575, 431);
            this.ToolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolStripContainer1.Location = new System.Drawing.Point(0, 60);
            this.ToolStripContainer1.Name = "ToolStripContainer1";
            this.ToolStripContainer1.Size = new System.Drawing.Size(575, 456);
            this.ToolStripContainer1.TabIndex = 1;
            this.ToolStripContainer1.Text = "ToolStripContainer1";
            // 
            // ToolStripContainer1.TopToolStripPanel
            // 
            this.ToolStripContainer1.TopToolStripPanel.Controls.Add(this.MaintenanceFormToolStrip1);
            // 
            // MaintenanceFormToolStrip1
            // 
            this.MaintenanceFormToolStrip1.AllowMerge = false;
            this.MaintenanceFormToolStrip1.BrowseDialog = this.browseDialog1;
            this.MaintenanceFormToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.MaintenanceFormToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MaintenanceFormToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.MaintenanceFormToolStrip1.Name = "MaintenanceFormToolStrip1";
            this.MaintenanceFormToolStrip1.ParentContainer = this;
            this.MaintenanceFormToolStrip1.Size = new System.Drawing.Size(575, 25);
            this.MaintenanceFormToolStrip1.Stretch = true;
            this.MaintenanceFormToolStrip1.TabIndex = 0;
            this.MaintenanceFormToolStrip1.Text = "MaintenanceFormToolStrip1";
            this.MaintenanceFormToolStrip1.UseAlternateThemeColors = true;
            // 
            // browseDialog1
            // 
            browseColumnItem1.ColumnHeaderText = "ID";
            browseColumnItem1.ColumnHeaderWidth = 60;
            browseColumnItem1.ColumnTextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            browseColumnItem1.DefaultSort = System.Windows.Forms.SortOrder.None;
            browseColumnItem1.FormatString = "{0}";
            browseColumnItem1.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.AsTextValue;
            browseColumnItem1.RegExPattern = "";
            browseColumnItem1.RegExReplacementValue = "";
            browseColumnItem2.ColumnHeaderText = "First Name";
            browseColumnItem2.ColumnHeaderWidth = 60;
            browseColumnItem2.ColumnTextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            browseColumnItem2.DefaultSort = System.Windows.Forms.SortOrder.None;
            browseColumnItem2.FormatString = "{1}";
            browseColumnItem2.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.AsTextValue;
            browseColumnItem2.RegExPattern = "";
            browseColumnItem2.RegExReplacementValue = "";
            browseColumnItem3.ColumnHeaderText = "Last Name";
            browseColumnItem3.ColumnHeaderWidth = 60;
            browseColumnItem3.ColumnTextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            browseColumnItem3.DefaultSort = System.Windows.Forms.SortOrder.None;
            browseColumnItem3.FormatString = "{2}";
            browseColumnItem3.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.AsTextValue;
            browseColumnItem3.RegExPattern = "";
            browseColumnItem3.RegExReplacementValue = "";
            browseColumnItem4.ColumnHeaderText = "Email";
            browseColumnItem4.ColumnHeaderWidth = 60;
            browseColumnItem4.ColumnTextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            browseColumnItem4.DefaultSort = System.Windows.Forms.SortOrder.None;
            browseColumnItem4.FormatString = "{3}";
            browseColumnItem4.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.AsTextValue;
            browseColumnItem4.RegExPattern = "";
            browseColumnItem4.RegExReplacementValue = "";
            browseResultsPopulationSettings1.BrowseColumns.AddRange(new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem[] {
                        browseColumnItem1,
                        browseColumnItem2,
                        browseColumnItem3,
                        browseColumnItem4});
            browseResultsPopulationSettings1.DisplayFieldNames.AddRange(new string[] {
                        "cust_pk",
                        "cust_FirstName",
                        "cust_LastName",
                        "cust_Email"});
            this.browseDialog1.BrowseResultsLayout = browseResultsPopulationSettings1;
            this.browseDialog1.BusinessObjectToPopulate = this.customerBO1;
            this.browseDialog1.BusinessObjectType = "BrowseDialogIssue.CustomerBO";
            browseDialogLayoutSettings1.AllowFormResize = true;
            browseDialogLayoutSettings1.BottomPanelContents = MicroFour.StrataFrame.UI.BrowseDialogLayoutType.None;
            browseDialogLayoutSettings1.FormSize = new System.Drawing.Size(650, 500);
            browseDialogLayoutSettings1.LeftSplitterDistance = 175;
            browseDialogLayoutSettings1.ShowBottomPanel = false;
            browseDialogLayoutSettings1.ShowSidePanel = true;
            browseDialogLayoutSettings1.SidePanelContents = MicroFour.StrataFrame.UI.BrowseDialogLayoutType.SearchFieldNames;
            browseDialogLayoutSettings1.SideSplitterDistance = 303;
            browseDialogLayoutSettings1.TopPanelContents = MicroFour.StrataFrame.UI.BrowseDialogLayoutType.ResultsList;
            this.browseDialog1.FormLayout = browseDialogLayoutSettings1;
            searchFieldItem1.AllowAdvanced = true;
            searchFieldItem1.DefaultSearchStyle = MicroFour.StrataFrame.UI.BrowseDialogAllSearchTypes.SingleValue;
            searchFieldItem1.EnumType = "";
            searchFieldItem1.FieldLabelText = "cust_LastName";
            searchFieldItem1.FieldMask = "";
            searchFieldItem1.FieldName = "cust_LastName";
            searchFieldItem1.FieldType = System.Data.DbType.AnsiString;
            searchFieldItem1.IgnoreInitialValueIfNotVisible = true;
            searchFieldItem1.InitiallyEnabled = true;
            searchFieldItem1.InitialValue = "";
            searchFieldItem1.Key = "cust_LastName";
            searchFieldItem1.OverrideFieldType = false;
            searchFieldItem1.PopulationDataSourceSettings = null;
            searchFieldItem1.SecurityKey = "";
            searchFieldItem1.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            searchFieldItem1.TimeAction = MicroFour.StrataFrame.UI.BrowseDialogDateTimeAction.Exclude;
            searchFieldItem1.TopMostText = "<Not Used>";
            searchFieldItem1.TopMostValue = "-1";
            searchFieldItem1.Visible = true;
            searchFieldItem2.AllowAdvanced = true;
            searchFieldItem2.DefaultSearchStyle = MicroFour.StrataFrame.UI.BrowseDialogAllSearchTypes.Begins;
            searchFieldItem2.EnumType = "";
            searchFieldItem2.FieldLabelText = "cust_Country";
            searchFieldItem2.FieldMask = "";
            searchFieldItem2.FieldName = "cust_Country";
            searchFieldItem2.FieldType = System.Data.DbType.AnsiString;
            searchFieldItem2.IgnoreInitialValueIfNotVisible = true;
            searchFieldItem2.InitiallyEnabled = true;
            searchFieldItem2.InitialValue = "";
            searchFieldItem2.Key = "cust_Country";
            searchFieldItem2.OverrideFieldType = false;
            searchFieldItem2.PopulationDataSourceSettings = null;
            searchFieldItem2.SecurityKey = "";
            searchFieldItem2.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            searchFieldItem2.TimeAction = MicroFour.StrataFrame.UI.BrowseDialogDateTimeAction.Exclude;
            searchFieldItem2.TopMostText = "<Not Used>";
            searchFieldItem2.TopMostValue = "-1";
            searchFieldItem2.Visible = true;
            searchFieldItem3.AllowAdvanced = true;
            searchFieldItem3.DefaultSearchStyle = MicroFour.StrataFrame.UI.BrowseDialogAllSearchTypes.Begins;
            searchFieldItem3.EnumType = "";
            searchFieldItem3.FieldLabelText = "cust_Email";
            searchFieldItem3.FieldMask = "";
            searchFieldItem3.FieldName = "cust_Email";
            searchFieldItem3.FieldType = System.Data.DbType.AnsiString;
            searchFieldItem3.IgnoreInitialValueIfNotVisible = true;
            searchFieldItem3.InitiallyEnabled = true;
            searchFieldItem3.InitialValue = "";
            searchFieldItem3.Key = "cust_Email";
            searchFieldItem3.OverrideFieldType = false;
            searchFieldItem3.PopulationDataSourceSettings = null;
            searchFieldItem3.SecurityKey = "";
            searchFieldItem3.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            searchFieldItem3.TimeAction = MicroFour.StrataFrame.UI.BrowseDialogDateTimeAction.Exclude;
            searchFieldItem3.TopMostText = "<Not Used>";
            searchFieldItem3.TopMostValue = "-1";
            searchFieldItem3.Visible = true;
            searchFieldItem4.AllowAdvanced = true;
            searchFieldItem4.DefaultSearchStyle = MicroFour.StrataFrame.UI.BrowseDialogAllSearchTypes.Begins;
            searchFieldItem4.EnumType = "";
            searchFieldItem4.FieldLabelText = "cust_State";
            searchFieldItem4.FieldMask = "";
            searchFieldItem4.FieldName = "cust_State";
            searchFieldItem4.FieldType = System.Data.DbType.AnsiString;
            searchFieldItem4.IgnoreInitialValueIfNotVisible = true;
            searchFieldItem4.InitiallyEnabled = true;
            searchFieldItem4.InitialValue = "";
            searchFieldItem4.Key = "cust_State";
            searchFieldItem4.OverrideFieldType = false;
            searchFieldItem4.PopulationDataSourceSettings = null;
            searchFieldItem4.SecurityKey = "";
            searchFieldItem4.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            searchFieldItem4.TimeAction = MicroFour.StrataFrame.UI.BrowseDialogDateTimeAction.Exclude;
            searchFieldItem4.TopMostText = "<Not Used>";
            searchFieldItem4.TopMostValue = "-1";
            searchFieldItem4.Visible = true;
            this.browseDialog1.SearchFields.AddRange(new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem[] {
                        searchFieldItem1,
                        searchFieldItem2,
                        searchFieldItem3,
                        searchFieldItem4});
            // 
            // customerBO1
            // 
            this.customerBO1.ParentContainer = this;
            this.customerBO1.SynchronizingObject = this;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 516);
            this.Controls.Add(this.ToolStripContainer1);
            this.Controls.Add(this.GradientFormHeader1);
            this.Name = "Form1";
            this.PrimaryBusinessObject = this.customerBO1;
            this.Text = "Form1";
            this.ToolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.ToolStripContainer1.TopToolStripPanel.PerformLayout();
            this.ToolStripContainer1.ResumeLayout(false);
            this.ToolStripContainer1.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
