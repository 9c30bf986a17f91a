/*
 * Managed proxy for a native COM object that holds named arguments for a grayscale raster
 * function. Every member is an extern InternalCall with no managed body, so the runtime forwards
 * each call to the COM object created from the class GUID and marshals the values across. Values
 * are stored and read by name through GetValue and PutValue, and are bound to a row and property
 * set through Resolve and Update. The same state can be persisted in several ways: JSON, COM
 * streams (IPersistStream) and XML (IXMLSerialize). Any ordering or validation rules are applied
 * by the native object, not by this wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ComImport with this GUID makes `new GrayscaleFunctionArgumentsClass()` create the COM
    /// object, and FCanCreate marks the class as creatable. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach members only through the listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("CD0E53BF-6D15-48B6-A7C4-3971365813AA"), ClassInterface(ClassInterfaceType.None)]
    public class GrayscaleFunctionArgumentsClass : IGrayscaleFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, GrayscaleFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// The value comes back as a VARIANT (UnmanagedType.Struct) unboxed to object, so its
        /// runtime type depends on what the native side stored. The name crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// A managed null Value is marshaled as an empty VARIANT (VT_EMPTY), not as a missing
        /// argument. How an unknown Name is handled is decided by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Both arguments cross as raw COM interface pointers. The values the native object reads
        /// from pRow and pPropertySet are not visible to managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        /// <summary>
        /// pTemplateArguments is typed as IRasterFunctionArguments, so any object implementing it
        /// can be passed, including another instance of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        /// <summary>
        /// These explicit implementations share names with the public members above but are bound
        /// to IRasterFunctionArguments2. A call made through a reference of that interface type
        /// lands here, and the runtime dispatches it through that interface's own vtable slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONObject ToJSON();
        /// <summary>
        /// pOptRFTMapper is passed straight through as an interface pointer. Whether null is
        /// accepted is decided by the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
        /// <summary>
        /// The public method satisfies IPersist and the explicit one below satisfies
        /// IPersistStream. Both write the object's CLSID into the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Following the IPersistStream convention, a nonzero fClearDirty asks the object to reset
        /// its dirty flag after writing, and zero leaves it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// This reports an upper bound, in bytes, on the stream space that Save needs. The bound is
        /// returned as a 64-bit unsigned value split into two halves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// This is a read-only property whose getter returns a BSTR, which becomes a managed
        /// string.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Values is typed as a variant array, so its elements arrive as objects whose types depend
        /// on the stored arguments.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
