// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4760BBEE-1C97-4BDD-8C01-BC1BC5653315"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTableImporter
    {
    }
}
