// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Non-extensible, automation-compatible interface with a single slot after IUnknown.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("D9DFD866-980E-4080-8981-367D69BE65A4")]
    public interface IRevResourceSummaryCollection
    {
        /// <summary>
        /// The summary crosses as an interface pointer, so later changes made through the same
        /// IRevResourceSummary object reach the object that was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRevResourceSummary([In] [MarshalAs(UnmanagedType.Interface)] IRevResourceSummary ipRevResourceSummary);
    }
}
