using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using ESRI.ArcGISExplorer.Application.Internal;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Application.Internal
{
    /// <summary>
    /// COM interface, IUnknown-based, for checking the portal connection status. Method order must
    /// match the native vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("DD79FA5B-13A3-4ae2-A9F0-FFF9912D5897")]
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    // IO Definition for the Portal for ArcGIS Connection Status monitor
    // which allows the application to monitor the connection status to the Portal for ArcGIS
    internal interface IAGOLConnectionStatus
    {
        // This method starts the monitoring of the connection to the portal 
        void StartMonitor();
        // This method indicates if the app is connected to the portal
        bool Connected();
    }
}
