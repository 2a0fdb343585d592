// Stand-in for the framework's browse dialog date-time actions.
namespace MicroFour.StrataFrame.UI
{
    /// <summary>
    /// What a date search does with the time of day.
    /// </summary>
    public enum BrowseDialogDateTimeAction
    {
        Exclude
    }
}
