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
    /// Four read-only properties, one slot each, in the order ID, Name, VersionName, UserName.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B79AA596-170E-450D-9C5A-17C3BF26AA2F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSessionName
    {
        int ID { get; }
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string VersionName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Unlike Name and VersionName, no MarshalAs is stated here, but default marshaling still
        /// returns a BSTR.
        /// </summary>
        string UserName { get; }
    }
}
