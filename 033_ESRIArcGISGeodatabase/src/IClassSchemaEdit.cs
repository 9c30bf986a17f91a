// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2481A5D0-C3F1-461A-BD8E-24CB3B88BDB1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassSchemaEdit
    {
    }
}
