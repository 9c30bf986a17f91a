// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM interface over IEnumNetworkElement with nothing added; new EnumNetworkElement() creates
    /// an EnumNetworkElementClass object through interop.
    /// </summary>
    [ComImport, Guid("2925499E-A562-43A9-8A51-342E81BDF2F6"), CoClass(typeof(EnumNetworkElementClass))]
    public interface EnumNetworkElement : IEnumNetworkElement
    {
    }
}
