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
    /// A COM interface reached through IUnknown that holds an upper and a lower bound as untyped
    /// values. Its vtable lists MaxValue before MinValue.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F873E987-BB3C-46C2-AA97-25079205F43F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRangeDomain
    {
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT: a boxed int, double or string
        /// goes in as the matching variant type, and the getter returns a boxed value of whatever
        /// type the variant holds.
        /// </summary>
        object MaxValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// This is marshaled the same way as MaxValue.
        /// </summary>
        object MinValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
