// Stand-in for the framework's data source types.
namespace MicroFour.StrataFrame.Data
{
    /// <summary>
    /// The kind of database a data source item connects to.
    /// </summary>
    public enum DataSourceTypeOptions
    {
        SQL
    }
}
