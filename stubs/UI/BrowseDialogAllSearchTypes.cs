// Stand-in for the framework's browse dialog search styles.
namespace MicroFour.StrataFrame.UI
{
    /// <summary>
    /// How a search field's value is matched: SingleValue the whole value, Begins its start.
    /// </summary>
    public enum BrowseDialogAllSearchTypes
    {
        SingleValue,
        Begins
    }
}
