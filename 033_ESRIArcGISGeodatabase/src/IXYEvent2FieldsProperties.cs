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
    /// Declares the IUnknown-based interface IXYEvent2FieldsProperties with no members. A cast to
    /// it only checks that the COM object implements it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1C6F2CE5-F498-4F63-85F2-10AEBE8E3C40"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXYEvent2FieldsProperties
    {
    }
}
