// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Receives the new row's buffer and its integer object ID, in the order the component supplies
    /// them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRevTableEvents_OnRowAddEventHandler([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, int OID);
}
