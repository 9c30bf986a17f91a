// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A COM interface on the IUnknown layout, known only by its GUID; it declares no members, so
    /// references to it expose no calls.
    /// </summary>
    [ComImport, Guid("17477C87-AAD6-453F-8EB9-6EA21D6357E3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayerTags
    {
    }
}
