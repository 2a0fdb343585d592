// Stand-in for the framework's maintenance toolbar: only its Browse button.
using System;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// A toolbar whose Browse button shows its browse dialog.
    /// </summary>
    public class MaintenanceFormToolStrip : ToolStrip
    {
        public MaintenanceFormToolStrip()
        {
            this.Items.Add(new ToolStripButton("Browse", null, this.BrowseClick, "Browse"));
        }

        public BrowseDialog BrowseDialog { get; set; }
        public ContainerControl ParentContainer { get; set; }
        public bool UseAlternateThemeColors { get; set; }

        private void BrowseClick(object sender, EventArgs e)
        {
            this.BrowseDialog.ShowDialog();
        }
    }
}
