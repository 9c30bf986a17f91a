/*
 * Wraps a COM coclass that holds named argument values for a raster function, with each member an
 * extern call forwarded by the runtime to the COM object for the class GUID. Values are set, read
 * and removed by name, filled in from a row and property set, and saved to streams or XML. All
 * state stays in the COM object.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("58B1FB81-03ED-4A07-AF66-5305EC21DD30"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeometricMedianFunctionArgumentsClass : GeometricMedianFunctionArguments, IRasterFunctionArguments, IGeometricMedianFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// Argument names are marshaled as BSTRs and values as VARIANTs, so a value of any
        /// VARIANT-compatible type is returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The row and property set are both input-only interface pointers, so any values the COM
        /// side resolves from them can only land in this object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        /// <summary>
        /// This works like Resolve but also takes a second arguments object through its
        /// IRasterFunctionArguments interface, given as the template.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This is the IPersistStream version of GetClassID, declared explicitly because IPersist
        /// declares a method with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int, where any nonzero value counts as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
