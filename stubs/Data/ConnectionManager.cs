// Stand-in for the framework's connection manager: resolves the required data sources from App.config.
using System.Collections.Generic;
using System.Configuration;
using Npgsql;

namespace MicroFour.StrataFrame.Data
{
    /// <summary>
    /// Keeps the data sources the application requires and the connection each one resolves to.
    /// </summary>
    public static class ConnectionManager
    {
        private static readonly Dictionary<string, string> requiredDatabases = new Dictionary<string, string>();

        /// <summary>
        /// The connection string of each data source key, set by SetConnections.
        /// </summary>
        internal static readonly Dictionary<string, string> Connections = new Dictionary<string, string>();

        public static string ApplicationKey { get; set; }
        public static string ApplicationDefaultTitle { get; set; }
        public static string ApplicationDefaultDescription { get; set; }

        /// <summary>
        /// Registers a data source the application needs, under its data source key.
        /// </summary>
        public static void AddRequiredDataSourceItem(string dataSourceKey, string title, DataSourceTypeOptions type, string database, string description)
        {
            requiredDatabases[dataSourceKey] = database;
        }

        /// <summary>
        /// Builds each required item's connection from the connection string named after ApplicationKey,
        /// with the item's database where the string names none.
        /// </summary>
        public static void SetConnections()
        {
            foreach (KeyValuePair<string, string> item in requiredDatabases)
            {
                NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings[ApplicationKey].ConnectionString);
                if (string.IsNullOrEmpty(builder.Database))
                {
                    builder.Database = item.Value;
                }
                Connections[item.Key] = builder.ConnectionString;
            }
        }
    }
}
