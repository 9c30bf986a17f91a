// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// One connectivity rule, exposing only its string ID as a BSTR.
    /// IUConnectivityRules.get_ConnectivityRuleByID takes this same value to find the rule again.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("22BD030F-5FD1-412F-A8FB-06403BAAFCDA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUConnectivityRule
    {
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
