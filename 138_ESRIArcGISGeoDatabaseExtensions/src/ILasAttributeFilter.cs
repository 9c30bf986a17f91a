// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Filter object passed as pFilter to the ILasPointEdit SetClassFlag and SetClassCode methods;
    /// callers fill its properties before the call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5DC3446F-BE4C-4745-A5D1-8721BB7B7245"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasAttributeFilter
    {
        /// <summary>
        /// Both arrays are COM ILongArray references, marshaled as interfaces, so the caller builds
        /// and fills them first.
        /// </summary>
        ILongArray Returns { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        ILongArray ClassCodes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A plain int, unlike the two array properties, with get before set in the vtable.
        /// </summary>
        int ClassFlags { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
