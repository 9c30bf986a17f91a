// Stands in for the workflow manager host (not served): what the host would hand the custom steps - its active
// database and its database connections by alias. A host program (or a test acting as the host) sets them.
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.JTX
{
    public static class JTXHost
    {
        private static readonly Dictionary<string, IJTXDatabaseConnection> s_connections =
            new Dictionary<string, IJTXDatabaseConnection>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The database the host has open; null when none.
        /// </summary>
        public static IJTXDatabase ActiveDatabase { get; set; }

        /// <summary>
        /// Registers (or replaces) the connection a database alias names.
        /// </summary>
        public static void SetConnection(string alias, IJTXDatabaseConnection connection)
        {
            s_connections[alias] = connection;
        }

        internal static IJTXDatabaseConnection GetConnection(string alias)
        {
            IJTXDatabaseConnection connection;
            if (alias == null || !s_connections.TryGetValue(alias, out connection))
                throw new ArgumentException("No workflow database connection is named " + (alias ?? "(null)") + ".", "alias");
            return connection;
        }

        /// <summary>
        /// Forgets the active database and every connection.
        /// </summary>
        public static void Clear()
        {
            ActiveDatabase = null;
            s_connections.Clear();
        }
    }
}
