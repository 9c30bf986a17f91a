// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Copy and comparison contract whose members all take or return IClone itself.
    /// </summary>
    [ComImport, Guid("25E251F3-7462-4AEC-852C-68B78C45BADA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClone
    {
        /// <summary>
        /// The result is typed as IClone, so callers cast it back to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClone Clone();
        /// <summary>
        /// Takes the other object as an IClone interface pointer and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical are separate tests. Each returns a bool, not a status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
