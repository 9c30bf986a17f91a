// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// It declares no members; IFBFunction passes it to Validate and Execute, and Execute takes it
    /// by ref so it may be replaced.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E20111F-0046-4265-99B7-728DE7EE377E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFBParameterList
    {
    }
}
