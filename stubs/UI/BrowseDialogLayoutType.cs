// Stand-in for the framework's browse dialog panel contents.
namespace MicroFour.StrataFrame.UI
{
    /// <summary>
    /// What a panel of the browse dialog shows.
    /// </summary>
    public enum BrowseDialogLayoutType
    {
        None,
        SearchFieldNames,
        ResultsList
    }
}
