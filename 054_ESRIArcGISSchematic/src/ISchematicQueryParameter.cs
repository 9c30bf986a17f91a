// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9AFED07A-9D05-416A-8F98-D986D047ED79"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicQueryParameter
    {
    }
}
