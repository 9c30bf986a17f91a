// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members; a cast to it only asks the object, by this GUID, whether it supports
    /// the interface.
    /// </summary>
    [ComImport, Guid("99EF690B-DD6B-4FEE-9697-02AB389D85E0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeodeticLineFeedback
    {
    }
}
