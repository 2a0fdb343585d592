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
            // components may be null if InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent must run in the constructor so the toolbar, browse dialog and
        /// customerBO1 exist before the form is shown.
        /// </summary>
        public Form1() : base()
        {
            InitializeComponent();
        }
        protected GradientFormHeader GradientFormHeader1;
        protected ToolStripContainer ToolStripContainer1;
        protected MaintenanceFormToolStrip MaintenanceFormToolStrip1;
        private BrowseDialog browseDialog1;
        /// <summary>
        /// Primary business object of the form; the browse dialog fills it with the selected search
        /// results.
        /// </summary>
        private CustomerBO customerBO1;
        
        private System.ComponentModel.IContainer components = null; // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseResultsPopulationSettings resources_72 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseResultsPopulationSettings();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem resources_73 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem resources_74 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem resources_75 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem resources_76 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem();
            MicroFour.StrataFrame.UI.Windows.Forms.BrowseDialogLayoutSettings resources_77 = new MicroFour.StrataFrame.UI.Windows.Forms.BrowseDialogLayoutSettings();
            MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem resources_78 = new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem();
            MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem resources_79 = new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem();
            MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem resources_80 = new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem();
            MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem resources_81 = new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem();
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
            resources_73.ColumnHeaderText = "ID";
            resources_73.ColumnHeaderWidth = 60;
            resources_73.ColumnTextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            resources_73.DefaultSort = System.Windows.Forms.SortOrder.None;
            resources_73.FormatString = "{0}";
            resources_73.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.AsTextValue;
            resources_73.RegExPattern = "";
            resources_73.RegExReplacementValue = "";
            resources_74.ColumnHeaderText = "First Name";
            resources_74.ColumnHeaderWidth = 60;
            resources_74.ColumnTextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            resources_74.DefaultSort = System.Windows.Forms.SortOrder.None;
            resources_74.FormatString = "{1}";
            resources_74.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.AsTextValue;
            resources_74.RegExPattern = "";
            resources_74.RegExReplacementValue = "";
            resources_75.ColumnHeaderText = "Last Name";
            resources_75.ColumnHeaderWidth = 60;
            resources_75.ColumnTextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            resources_75.DefaultSort = System.Windows.Forms.SortOrder.None;
            resources_75.FormatString = "{2}";
            resources_75.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.AsTextValue;
            resources_75.RegExPattern = "";
            resources_75.RegExReplacementValue = "";
            resources_76.ColumnHeaderText = "Email";
            resources_76.ColumnHeaderWidth = 60;
            resources_76.ColumnTextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            resources_76.DefaultSort = System.Windows.Forms.SortOrder.None;
            resources_76.FormatString = "{3}";
            resources_76.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.AsTextValue;
            resources_76.RegExPattern = "";
            resources_76.RegExReplacementValue = "";
            resources_72.BrowseColumns.AddRange(new MicroFour.StrataFrame.UI.Windows.Forms.BrowseColumnItem[] {
                        resources_73,
                        resources_74,
                        resources_75,
                        resources_76});
            resources_72.DisplayFieldNames.AddRange(new string[] {
                        "cust_pk",
                        "cust_FirstName",
                        "cust_LastName",
                        "cust_Email"});
            this.browseDialog1.BrowseResultsLayout = resources_72;
            this.browseDialog1.BusinessObjectToPopulate = this.customerBO1;
            this.browseDialog1.BusinessObjectType = "BrowseDialogIssue.CustomerBO";
            resources_77.AllowFormResize = true;
            resources_77.BottomPanelContents = MicroFour.StrataFrame.UI.BrowseDialogLayoutType.None;
            resources_77.FormSize = new System.Drawing.Size(650, 500);
            resources_77.LeftSplitterDistance = 175;
            resources_77.ShowBottomPanel = false;
            resources_77.ShowSidePanel = true;
            resources_77.SidePanelContents = MicroFour.StrataFrame.UI.BrowseDialogLayoutType.SearchFieldNames;
            resources_77.SideSplitterDistance = 303;
            resources_77.TopPanelContents = MicroFour.StrataFrame.UI.BrowseDialogLayoutType.ResultsList;
            this.browseDialog1.FormLayout = resources_77;
            resources_78.AllowAdvanced = true;
            resources_78.DefaultSearchStyle = MicroFour.StrataFrame.UI.BrowseDialogAllSearchTypes.SingleValue;
            resources_78.EnumType = "";
            resources_78.FieldLabelText = "cust_LastName";
            resources_78.FieldMask = "";
            resources_78.FieldName = "cust_LastName";
            resources_78.FieldType = System.Data.DbType.AnsiString;
            resources_78.IgnoreInitialValueIfNotVisible = true;
            resources_78.InitiallyEnabled = true;
            resources_78.InitialValue = "";
            resources_78.Key = "cust_LastName";
            resources_78.OverrideFieldType = false;
            resources_78.PopulationDataSourceSettings = null;
            resources_78.SecurityKey = "";
            resources_78.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            resources_78.TimeAction = MicroFour.StrataFrame.UI.BrowseDialogDateTimeAction.Exclude;
            resources_78.TopMostText = "<Not Used>";
            resources_78.TopMostValue = "-1";
            resources_78.Visible = true;
            resources_79.AllowAdvanced = true;
            resources_79.DefaultSearchStyle = MicroFour.StrataFrame.UI.BrowseDialogAllSearchTypes.Begins;
            resources_79.EnumType = "";
            resources_79.FieldLabelText = "cust_Country";
            resources_79.FieldMask = "";
            resources_79.FieldName = "cust_Country";
            resources_79.FieldType = System.Data.DbType.AnsiString;
            resources_79.IgnoreInitialValueIfNotVisible = true;
            resources_79.InitiallyEnabled = true;
            resources_79.InitialValue = "";
            resources_79.Key = "cust_Country";
            resources_79.OverrideFieldType = false;
            resources_79.PopulationDataSourceSettings = null;
            resources_79.SecurityKey = "";
            resources_79.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            resources_79.TimeAction = MicroFour.StrataFrame.UI.BrowseDialogDateTimeAction.Exclude;
            resources_79.TopMostText = "<Not Used>";
            resources_79.TopMostValue = "-1";
            resources_79.Visible = true;
            resources_80.AllowAdvanced = true;
            resources_80.DefaultSearchStyle = MicroFour.StrataFrame.UI.BrowseDialogAllSearchTypes.Begins;
            resources_80.EnumType = "";
            resources_80.FieldLabelText = "cust_Email";
            resources_80.FieldMask = "";
            resources_80.FieldName = "cust_Email";
            resources_80.FieldType = System.Data.DbType.AnsiString;
            resources_80.IgnoreInitialValueIfNotVisible = true;
            resources_80.InitiallyEnabled = true;
            resources_80.InitialValue = "";
            resources_80.Key = "cust_Email";
            resources_80.OverrideFieldType = false;
            resources_80.PopulationDataSourceSettings = null;
            resources_80.SecurityKey = "";
            resources_80.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            resources_80.TimeAction = MicroFour.StrataFrame.UI.BrowseDialogDateTimeAction.Exclude;
            resources_80.TopMostText = "<Not Used>";
            resources_80.TopMostValue = "-1";
            resources_80.Visible = true;
            resources_81.AllowAdvanced = true;
            resources_81.DefaultSearchStyle = MicroFour.StrataFrame.UI.BrowseDialogAllSearchTypes.Begins;
            resources_81.EnumType = "";
            resources_81.FieldLabelText = "cust_State";
            resources_81.FieldMask = "";
            resources_81.FieldName = "cust_State";
            resources_81.FieldType = System.Data.DbType.AnsiString;
            resources_81.IgnoreInitialValueIfNotVisible = true;
            resources_81.InitiallyEnabled = true;
            resources_81.InitialValue = "";
            resources_81.Key = "cust_State";
            resources_81.OverrideFieldType = false;
            resources_81.PopulationDataSourceSettings = null;
            resources_81.SecurityKey = "";
            resources_81.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            resources_81.TimeAction = MicroFour.StrataFrame.UI.BrowseDialogDateTimeAction.Exclude;
            resources_81.TopMostText = "<Not Used>";
            resources_81.TopMostValue = "-1";
            resources_81.Visible = true;
            this.browseDialog1.SearchFields.AddRange(new MicroFour.StrataFrame.UI.Windows.Forms.SearchFieldItem[] {
                        resources_78,
                        resources_79,
                        resources_80,
                        resources_81});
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
