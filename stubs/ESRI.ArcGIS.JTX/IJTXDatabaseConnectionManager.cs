// Stands in for the workflow manager's IJTXDatabaseConnectionManager interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXDatabaseConnectionManager
    {
        IJTXDatabaseConnection GetConnection(string alias);
    }
}
