namespace ESRI.ArcGIS.Display
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides Simplify Geometric Effect.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3D19D184-B820-49FB-953E-8FF96CAD5D11"), ComImport]
    public class GeometricEffectSimplifyClass : GeometricEffectSimplify, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, IPersist, IPersistStream, IDocumentVersionSupportGEN
    {
        /// <summary>
        /// Prepares the geometric effect for querying the geometry objects derived from the given geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// Returns the next geometry in its final drawing state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry NextGeometry();
        /// <summary>
        /// Used to get the attribute name as a string. 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int attrId);
        /// <summary>
        /// Returns IGraphicAttributeType object.
        /// Use this to get the specified attribute type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGraphicAttributeType get_Type([In] int attrId);
        /// <summary>
        /// Used to get the attribute value. 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int attrId);
        /// <summary>
        /// Used to set the attribute value. 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);
        /// <summary>
        /// Returns attribute index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Explicit interface implementation, so this count is reachable only through an
        /// IGraphicAttributes2 reference. The body is supplied by the COM runtime because the
        /// member is extern with no managed code.
        /// </summary>
        extern int IGraphicAttributes2.GraphicAttributeCount
        {
            // InternalCall routes the getter through the runtime's COM interop layer to the native
            // object. Adding a managed body here would conflict with the extern declaration.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Indexer maps a position in the range from zero to GraphicAttributeCount minus one to the
        /// integer attribute id. That id is what get_Name, get_Type, get_Value and set_Value take,
        /// so enumerate by index and then query by id.
        /// </summary>
        extern int IGraphicAttributes2.this[[In] int attrIndex]
        {
            // The getter is resolved by the interop runtime. Out-of-range indexes are handled by
            // the native object and surface as its returned error.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit implementation keeps ClassName off the public surface of the class.
        /// get_ClassCaption is the public, language-dependent counterpart.
        /// </summary>
        extern string IGraphicAttributes2.ClassName
        {
            // The return value is marshaled as a COM BSTR and converted to a managed string by the
            // interop layer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Used to get the attribute name in the current language as a Caption. 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption([In] int attrId);
        /// <summary>
        /// Used to get the class name in the current language as a Caption. 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);
        /// <summary>
        /// Modifies the attributes using the given edit parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);
        /// <summary>
        /// Provides access to the CLSID in a persisted object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// IPersistStream inherits GetClassID from IPersist, so this explicit slot is declared
        /// alongside the public GetClassID. Both must stay extern and InternalCall so the two
        /// interface paths reach the same native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// Checks for changes since last save operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Initializes object from stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Saves object to stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Returns maximum size of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Indicates if object is supported at specified version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        /// <summary>
        /// Converts object to a version of the object supported at the specified version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
