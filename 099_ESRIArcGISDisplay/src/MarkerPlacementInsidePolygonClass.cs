/*
 * Exposes a COM coclass to managed code without any managed state. Each method and property getter
 * is an extern InternalCall, so the work happens in the COM object that new creates from the class
 * GUID. Besides the interfaces shared with the other placement wrappers here, it lists
 * IClippingMethod, which a caller reaches by casting an instance to that interface. Geometry and
 * transformations cross as interface pointers, attribute values as VARIANTs, and Load and Save
 * move state through a COM stream.
 */
namespace ESRI.ArcGIS.Display
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None gives no generated class interface, so the listed interfaces are the
    /// only way in. TypeLibTypeFlags.FCanCreate marks the type as creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("D94F6764-5D28-4A6C-90B6-3F365B6B0539"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MarkerPlacementInsidePolygonClass : MarkerPlacementInsidePolygon, IMarkerPlacement, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, IClippingMethod, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        /// <summary>
        /// The geometry is marshaled as an interface pointer, so a null reference reaches COM as a
        /// null pointer, and how that is handled is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IAffineTransformation2D NextTransformation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int attrId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGraphicAttributeType get_Type([In] int attrId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int attrId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);
        /// <summary>
        /// Returns an int of the same type the attrId parameters above take, so a name lookup can
        /// feed the id-based getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        extern int IGraphicAttributes2.GraphicAttributeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Explicit interface getters like this one are callable only through an
        /// IGraphicAttributes2 reference, not through the class type.
        /// </summary>
        extern int IGraphicAttributes2.this[[In] int attrIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string IGraphicAttributes2.ClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption([In] int attrId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// Explicit IPersistStream version of GetClassID; the public method above answers calls
        /// made through IPersist or the class itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
