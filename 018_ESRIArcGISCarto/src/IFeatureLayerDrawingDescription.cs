// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members. A cast to it runs QueryInterface
    /// for this GUID and throws InvalidCastException if the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FAE71C87-8B93-4542-AA0B-0CB79F9164AA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureLayerDrawingDescription
    {
    }
}
