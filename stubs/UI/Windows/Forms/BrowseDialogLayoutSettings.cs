// Stand-in for the framework's browse dialog layout.
using System.Drawing;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// The size and panels of a browse dialog.
    /// </summary>
    public class BrowseDialogLayoutSettings
    {
        public bool AllowFormResize { get; set; }
        public BrowseDialogLayoutType BottomPanelContents { get; set; }
        public Size FormSize { get; set; }
        public int LeftSplitterDistance { get; set; }
        public bool ShowBottomPanel { get; set; }
        public bool ShowSidePanel { get; set; }
        public BrowseDialogLayoutType SidePanelContents { get; set; }
        public int SideSplitterDistance { get; set; }
        public BrowseDialogLayoutType TopPanelContents { get; set; }
    }
}
