/*
 * Wraps a creatable native argument object for the RGB32-to-RGB raster function; the class holds
 * no managed data, and every call is handed through COM interop to the native object identified by
 * the GUID. Arguments are kept by name as VARIANT values through GetValue, PutValue, Remove and
 * RemoveAll. They can also be filled from a row and property set with Resolve or Update, or
 * exchanged as JSON. The object also supports binary stream and XML persistence.
 * IRasterFunctionArguments and IRasterFunctionArguments2 declare the same core methods. The public
 * members serve the first interface, and explicit implementations give the second its own slots.
 */
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [Guid("66DEF254-5A61-4A03-BEC0-9587A2183D89")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RGB32ToRGBFunctionArgumentsClass : RGB32ToRGBFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IRGB32ToRGBFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// Name crosses as a BSTR and the value comes back as a VARIANT, so callers receive it as a
        /// boxed object and must cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Value is marshalled as a VARIANT, so only types COM interop can convert to a VARIANT can
        /// be stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Both the row and the property set are passed as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        /// <summary>
        /// pTemplateArguments is typed as the base IRasterFunctionArguments interface, so any
        /// object implementing it can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// Explicit implementations from here on are reached only through an
        /// IRasterFunctionArguments2 reference; they take the same arguments as the public methods
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterFunctionArguments2.GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// The JSON object is returned as a COM interface pointer; the managed side builds nothing
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONObject ToJSON();

        /// <summary>
        /// pOptRFTMapper is a second interface pointer passed alongside the JSON object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In][MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// IPersistStream gets its own GetClassID slot here, separate from the public method that
        /// serves IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int used as a COM BOOL: zero is false, any other value is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// SpecialName marks this as the getter for the interface property MinNamespaceSupported,
        /// returned as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Values is returned as a variant array interface, not as a managed array.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// FileList is read-only here and is returned as a string array interface.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
