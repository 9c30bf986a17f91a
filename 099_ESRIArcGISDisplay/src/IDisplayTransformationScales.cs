// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// It carries no members, so it serves only as a typed handle for casts.
    /// </summary>
    [ComImport, Guid("D5190C13-7270-4AEF-8B1C-F79C6952CABC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplayTransformationScales
    {
    }
}
