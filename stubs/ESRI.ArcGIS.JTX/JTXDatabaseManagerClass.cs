// Stands in for the workflow manager's database manager (not served): hands out the database the host has open.
using System;

namespace ESRI.ArcGIS.JTX
{
    public class JTXDatabaseManagerClass : JTXDatabaseManager, IJTXDatabaseManager
    {
        /// <summary>
        /// The host's active database. Without one there is nothing to prompt from here, so it throws.
        /// </summary>
        public virtual IJTXDatabase GetActiveDatabase(bool promptForSelection)
        {
            IJTXDatabase database = JTXHost.ActiveDatabase;
            if (database == null)
                throw new InvalidOperationException("The workflow manager host has no active database.");
            return database;
        }
    }
}
