// Stand-in for the framework's message key types.
namespace MicroFour.StrataFrame.Messaging
{
    /// <summary>
    /// How message keys are looked up.
    /// </summary>
    public enum MessageKeyDataType
    {
        NumericKey
    }
}
