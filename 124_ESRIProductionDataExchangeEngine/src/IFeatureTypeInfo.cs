// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.DataExchange.Engine
{
    /// <summary>
    /// Declares no members, so through this type an object can only be held and passed on, as to
    /// GetFeatures or PublishFeatures.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A9FF0BAA-E4E4-4A1A-9516-187F396E5FB7")]
    public interface IFeatureTypeInfo
    {
    }
}
