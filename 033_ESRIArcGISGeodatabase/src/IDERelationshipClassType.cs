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
    /// An empty vtable interface: a cast checks through QueryInterface that the object supports
    /// this Guid and throws if it does not.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3472B28D-401B-4AF5-8F3D-D19E07FF0DAF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERelationshipClassType
    {
    }
}
