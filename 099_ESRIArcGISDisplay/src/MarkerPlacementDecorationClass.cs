/*
 * Wraps a COM coclass for managed callers. The class holds no fields and no managed logic. Each
 * member is an extern InternalCall, so the runtime forwards every call to the COM object created
 * for the class GUID. Reset takes a geometry and NextTransformation takes no arguments, so
 * whatever links one call to the next is kept inside the COM object. The attribute members read
 * and write values by an int id, and the persistence members move that object's state through a
 * COM stream.
 */
namespace ESRI.ArcGIS.Display
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid makes new create the COM object through COM activation.
    /// ClassInterfaceType.None means callers reach it only through the listed interfaces, each cast
    /// doing a QueryInterface on that object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B6C20FFE-8822-4CF7-BC0D-2CE7B2353F7B"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MarkerPlacementDecorationClass : MarkerPlacementDecoration, IMarkerPlacement, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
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
        /// <summary>
        /// The object return is marshaled as a VARIANT, so its runtime type depends on what the COM
        /// object puts in it, not on any type declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int attrId);
        /// <summary>
        /// val is also passed as a VARIANT, so the interop marshaler must be able to convert the
        /// managed value before the COM call runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Explicit implementation: this getter and the two below are reachable only through a
        /// reference typed as IGraphicAttributes2.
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
        /// <summary>
        /// This public GetClassID serves IPersist and calls made on the class, while IPersistStream
        /// gets its own explicit declaration below; both forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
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
