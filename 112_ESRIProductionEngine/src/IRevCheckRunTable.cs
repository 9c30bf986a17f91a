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
    /// Member-less COM interface known only by its GUID. IRevSession2.CheckRunTable returns it, and
    /// any further use needs a cast that issues QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3EF57D14-CAF8-4B85-ADAE-1F1AEAE73190"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCheckRunTable
    {
    }
}
