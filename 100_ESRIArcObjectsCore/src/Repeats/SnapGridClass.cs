/*
 * Wraps a COM snap-grid object for .NET code. Each member is an extern declaration with no managed
 * body: the runtime supplies it by forwarding the call to the COM object that the class GUID
 * identifies. The members fall into two groups, drawing the grid on a display and page, and saving
 * or loading its state through an `IStream`.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of `ComImport`, `new SnapGridClass()` activates the COM class registered under this
    /// GUID instead of running a managed constructor.
    /// </summary>
    [ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("31E081AD-CB02-11D1-876C-0000F8751720")]
    public class SnapGridClass : SnapGrid, ISnapGrid, IPersistStream, IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPage Page);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// `fClearDirty` carries a COM BOOL as an int. Under `IPersistStream` rules, a nonzero
        /// value resets the dirty state after a successful write, and zero leaves it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// A call made through an `IPersist` reference binds to this explicit slot. The public
        /// `GetClassID` serves class references and `IPersistStream`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
