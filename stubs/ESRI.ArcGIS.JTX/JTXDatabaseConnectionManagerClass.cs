// Stands in for the workflow manager's connection manager (not served): the connections the host registered.
using System;

namespace ESRI.ArcGIS.JTX
{
    public class JTXDatabaseConnectionManagerClass : IJTXDatabaseConnectionManager
    {
        public virtual IJTXDatabaseConnection GetConnection(string alias)
        {
            return JTXHost.GetConnection(alias);
        }
    }
}
