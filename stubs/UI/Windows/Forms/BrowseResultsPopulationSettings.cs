// Stand-in for the framework's browse results settings.
using System.Collections.Generic;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// The result columns of a browse dialog and the fields their format strings read.
    /// </summary>
    public class BrowseResultsPopulationSettings
    {
        public List<BrowseColumnItem> BrowseColumns { get; } = new List<BrowseColumnItem>();
        public List<string> DisplayFieldNames { get; } = new List<string>();
    }
}
