// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.DataExchange.Engine
{
    /// <summary>
    /// Declares no members, so callers can only hold this value and pass it, as to ListFeatureTypes
    /// or SaveServiceToFile.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("84E9C4AC-6C40-465D-A0D8-A7C92BEBB316")]
    public interface IServiceInfo
    {
    }
}
