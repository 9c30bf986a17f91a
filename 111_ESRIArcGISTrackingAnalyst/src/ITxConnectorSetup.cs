// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// IUnknown interface whose three getters occupy slots in the order shown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5361BEF1-8246-43BB-AF1E-3A3CB2B5BC40"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxConnectorSetup
    {
        /// <summary>
        /// All three properties are getter-only, so nothing here can set the server, user or
        /// connection string.
        /// </summary>
        string ServerName { get; }
        string UserName { get; }
        string ConnectionString { get; }
    }
}
