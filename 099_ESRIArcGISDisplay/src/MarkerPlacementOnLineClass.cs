/*
 * Gives managed code a typed handle on a COM coclass. The class keeps nothing itself, and each
 * method and getter is an extern InternalCall whose work runs in the COM object created from the
 * class GUID. Placement goes through Reset with a geometry and NextTransformation with no
 * arguments, so the state between them sits on the COM side. Attribute access uses int ids and
 * VARIANT values, and the IPersistStream and version members hand the object's state to COM
 * streams and version checks.
 */
namespace ESRI.ArcGIS.Display
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Constructing with new activates the COM class named by the Guid. ComImport means the runtime
    /// supplies the member bodies by forwarding to that object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("7C3F5F1D-CC9A-45B5-8884-EE3AEAD9E74E"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MarkerPlacementOnLineClass : MarkerPlacementOnLine, IMarkerPlacement, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom);
        /// <summary>
        /// The result arrives as a COM interface pointer wrapped for managed use; a null pointer
        /// from COM comes back as null.
        /// </summary>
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
        /// <summary>
        /// val is marshaled to a VARIANT, so it must hold a value the interop marshaler can
        /// convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// This count and the indexer below are explicit implementations, reachable only through an
        /// IGraphicAttributes2 reference.
        /// </summary>
        extern int IGraphicAttributes2.GraphicAttributeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is declared as int, so the caller's value goes to COM as is, with no bool
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        /// <summary>
        /// The converted object comes back as a VARIANT typed object; callers must check its
        /// runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
