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
    /// Holds IRevResourceFilter objects: AppendFilter adds one, Next returns one per call, and
    /// Reset takes no arguments.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6DAEE3E-F9FE-44CB-A4BA-32ABD1AD188B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceFilterSet
    {
        void AppendFilter([In, MarshalAs(UnmanagedType.Interface)] IRevResourceFilter ipFilter);
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime marks the body as supplied by the runtime. For
        /// a ComImport interface this means a call through the COM wrapper, the same as
        /// AppendFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IRevResourceFilter Next();
    }
}
