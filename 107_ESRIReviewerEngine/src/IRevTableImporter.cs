// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// The four properties come before the two methods in the vtable, and COM calls depend on the
    /// order written.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4760BBEE-1C97-4BDD-8C01-BC1BC5653315"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTableImporter
    {
        /// <summary>
        /// origin is a read-write IRevTable, passed as an interface pointer both ways.
        /// </summary>
        ESRI.Production.Engine.IRevTable origin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// OriginCRT is a read-write IRevCheckRunTable.
        /// </summary>
        ESRI.Production.Engine.IRevCheckRunTable OriginCRT { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// OperationType is a read-write BSTR string.
        /// </summary>
        string OperationType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A bool property whose setter parameter is marked In.
        /// </summary>
        bool IsCurrentVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Takes a session and a query string and returns a bool; ErrorArray is an out parameter,
        /// so the caller receives an IStringArray reference from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Validate([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevSession TargetSession, [In, MarshalAs(UnmanagedType.BStr)] string QueryString, [MarshalAs(UnmanagedType.Interface)] out IStringArray ErrorArray);
        /// <summary>
        /// Both extra results come back through out parameters, the errors as an IStringArray and
        /// plRowCount as an int, alongside the bool return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ImportRows([MarshalAs(UnmanagedType.Interface)] out IStringArray ErrorArray, out int plRowCount);
    }
}
