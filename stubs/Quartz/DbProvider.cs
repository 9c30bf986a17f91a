// Stands in for the job scheduling library's (2.x API) Quartz.Impl.AdoJobStore.Common.DbProvider:
// a registry of provider metadata by name and a connection factory for one data source.
using System;
using System.Collections.Generic;
using System.Data;

namespace Quartz.Impl.AdoJobStore.Common
{
    public class DbProvider
    {
        /// <summary>
        /// Unknown names give null here, and CreateConnection throws later. The library ships
        /// built-in provider metadata and throws on an unknown name, whereas this registry starts
        /// empty.
        /// </summary>
        private static readonly Dictionary<string, DbMetadata> registered = new Dictionary<string, DbMetadata>();

        public DbProvider(string dbProviderName, string connectionString)
        {
            Metadata = GetDbMetadata(dbProviderName);
            ConnectionString = connectionString;
        }

        public DbMetadata Metadata { get; private set; }
        public string ConnectionString { get; private set; }

        public static void RegisterDbMetadata(string dbProviderName, DbMetadata metadata)
        {
            lock (registered) registered[dbProviderName] = metadata;
        }

        public static DbMetadata GetDbMetadata(string dbProviderName)
        {
            lock (registered)
            {
                DbMetadata metadata;
                return registered.TryGetValue(dbProviderName, out metadata) ? metadata : null;
            }
        }

        public IDbConnection CreateConnection()
        {
            if (Metadata == null || Metadata.ConnectionType == null)
                throw new InvalidOperationException("No database provider registered for this data source.");
            var conn = (IDbConnection)Activator.CreateInstance(Metadata.ConnectionType);
            conn.ConnectionString = ConnectionString;
            return conn;
        }

        public IDbCommand CreateCommand()
        {
            return (IDbCommand)Activator.CreateInstance(Metadata.CommandType);
        }
    }
}
