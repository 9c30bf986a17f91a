/*
 * Wraps a creatable native COM object whose state lives entirely on the native side, with each
 * extern call going through COM interop and a failing HRESULT raised as an exception. Managed code
 * copies and compares it through IClone. It writes and reads it through IPersistStream using a COM
 * IStream, and GetSizeMax reports an upper bound in bytes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

    [ComImport]
    [Guid("C13D6537-3C80-11D4-9FCD-00C04F6BDF06")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RouteMeasurePointPropertiesClass : RouteMeasurePointProperties, IRouteEventProperties2, IRouteMeasurePointProperties2, IClone, IPersistStream, ISupportErrorInfo
    {
        /// <summary>
        /// Marked hidden in the type library, so type browsers skip this member, but .NET code can
        /// still call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetSettingError();

        /// <summary>
        /// Clone returns the new object typed only as IClone, so cast it back to the interface you
        /// need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
          [In][MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
          [In][MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([Out] out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried in an int; under the IPersistStream contract, a
        /// nonzero value asks the object to clear its dirty state once it has written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
          [In][MarshalAs(UnmanagedType.Interface)] IStream pstm, 
          [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([Out] out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
