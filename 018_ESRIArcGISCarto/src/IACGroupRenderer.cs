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
    /// A reference of this type gives access to no members. Its only effect is the QueryInterface
    /// check for this GUID that happens when an object is cast to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("02173CF9-6357-4A7C-8239-783B6BB05730"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACGroupRenderer
    {
    }
}
