/*
 * Wraps a native edit selection cache for managed code. Every member is extern and marked as a
 * runtime internal call, so COM interop forwards each call to the native object identified by the
 * class Guid instead of running C#. The class is flagged as creatable. Its three Initialize
 * overloads and three HitTest entry points match the three interface versions it implements.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("6B998EAE-871B-11D3-9F4F-00C04F6BC979"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EditSelectionCacheClass : EditSelectionCache, IEditSelectionCache, IEditSelectionCache2, IEditSelectionCache3
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint loc);

        /// <summary>
        /// This is an explicit implementation, so only a reference typed as IEditSelectionCache2
        /// reaches it. A call on a variable of the class type binds to the public HitTest above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IEditSelectionCache2.HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint loc);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels, [In] bool blockTopoFeatures);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IEditSelectionCache3.HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint loc);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels, [In] bool blockTopoFeatures, [In] bool annoOnly);
    }
}
