/*
 * Declares a COM-imported class whose methods have no managed bodies; the runtime routes each
 * extern call to the COM object registered under the class GUID. Gallery items cross the boundary
 * as COM interfaces, and previews return as stdole picture objects.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport with this GUID makes `new SymbologyStyleClassClass()` create the COM coclass.
    /// ClassInterfaceType.None generates no class interface, so callers reach members through the
    /// listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B205CB6F-4BFB-4011-A66A-02E124B5930C")]
    public class SymbologyStyleClassClass : object, SymbologyStyleClass, ISymbologyStyleClass, ISupportErrorInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStyleGalleryItem GetItem([In] int index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectItem([In] int index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnselectItem();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStyleGalleryItem GetSelectedItem();
        
        /// <summary>
        /// When C# callers omit the index, the compiler fills in -1, and that value is passed to
        /// the COM implementation unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem item, [In] int index = -1);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem([In] int index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// Width and Height go across as plain ints, and the picture comes back marshalled as an
        /// IPictureDisp interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        [return:ComAliasName("stdole.IPictureDisp")]
        public virtual extern IPictureDisp PreviewItem([In, MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem item, [In] int Width, [In] int Height);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        /// <summary>
        /// No method sets PreserveSig, so a failing HRESULT from any call here becomes a managed
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }
}
