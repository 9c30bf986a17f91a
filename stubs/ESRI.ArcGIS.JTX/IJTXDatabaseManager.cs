// Stands in for the workflow manager's IJTXDatabaseManager interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXDatabaseManager
    {
        IJTXDatabase GetActiveDatabase(bool promptForSelection);
    }
}
