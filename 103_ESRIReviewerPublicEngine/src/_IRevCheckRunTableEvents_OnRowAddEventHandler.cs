// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Has the same parameters as _IRevCheckRunTableEvents.OnRowAdd: a row buffer and an integer.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRevCheckRunTableEvents_OnRowAddEventHandler([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, int iStart);
}
