// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5152FB54-1912-4980-B642-D673047103D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXmlPropertySet
    {
    }
}
