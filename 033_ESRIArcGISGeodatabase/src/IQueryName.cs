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
    /// A COM interface reached through IUnknown whose only members are the accessors of one
    /// query-definition object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("45F61E63-ED65-49F2-8731-221C41F3D24F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IQueryName
    {
        /// <summary>
        /// The getter returns and the setter takes an IQueryDef as a COM interface pointer; these
        /// two accessors are the interface's only slots.
        /// </summary>
        [DispId(0x60010000)]
        IQueryDef QueryDef { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
