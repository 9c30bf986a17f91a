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
    /// Wraps an IPLTSSQLStatement with XML persistence: Deserialize and Serialize read and write
    /// through an ArcGIS IXMLSerializeData.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FA63489E-9044-41B4-90E0-6DBB9EA8D61E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPNSQLStatement
    {
        /// <summary>
        /// Deserialize comes before Serialize in the vtable; keep this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// Read-write with no MarshalAs; an interface-typed property marshals as an interface
        /// pointer by default.
        /// </summary>
        IPLTSSQLStatement SQLStatement { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
