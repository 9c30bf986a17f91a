// Stands in for the workflow manager's IJTXDatabase interface (not served): the members the custom steps call.
using System;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.JTX
{
    public interface IJTXDatabase
    {
        string Alias { get; }
        string Name { get; }
        IJTXConfigurationManagerEx ConfigurationManager { get; }
        IJTXJobManager JobManager { get; }
        IWorkspace JTXWorkspace { get; }
        void LogMessage(int messageType, int messageCode, string message);
    }
}
