// Stand-in for the framework's list column population types.
namespace MicroFour.StrataFrame.UI
{
    /// <summary>
    /// How a browse result column is filled.
    /// </summary>
    public enum ListViewColumnPopulationType
    {
        AsTextValue
    }
}
