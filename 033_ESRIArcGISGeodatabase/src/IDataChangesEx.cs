// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8A45AF03-B489-4EBF-A224-5E99822BE44B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataChangesEx
    {
    }
}
