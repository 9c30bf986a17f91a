// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members; casting to it only asks the COM object for this
    /// interface GUID.
    /// </summary>
    [ComImport, Guid("6627A0F7-43F6-4A86-BBAD-7411AD370B41"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IModifySegmentFeedback
    {
    }
}
