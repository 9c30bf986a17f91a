/*
 * Declares managed wrappers for two COM classes, a raster builder and a geodata transform, so .NET
 * code can create them and call them. Neither class holds managed state or logic. Every member is
 * extern with InternalCall, so the runtime forwards each call to the underlying COM object, and
 * the MarshalAs attributes decide how arguments cross: interfaces as COM pointers, object as
 * VARIANT, string as BSTR. In the builder the signatures chain together: GetRecommendedCrawler
 * yields the IDataSourceCrawler type that BeginConstruction takes, GetNextURI yields the IItemURI
 * type that IsStale and Build accept, and EndConstruction returns an IItemURIArray. Several
 * interfaces are implemented twice, once through public members and once explicitly, so which
 * declaration a call uses depends on the reference type the caller holds.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster {
    /// <summary>
    /// Because the class is ComImport, constructing it with new makes the runtime activate the COM
    /// class identified by the Guid attribute, so that value must match a registered class.
    /// ClassInterfaceType.None means no class interface is generated for it. Callers therefore
    /// reach the object through the class itself or through one of the interfaces in its base list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("AB3EA036-3346-45C9-B200-56CD7313382D")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FrameCameraBuilderClass : FrameCameraBuilder, IFrameCameraBuilder, IRasterBuilder, IRasterBuilder2, IRasterBuilderInit, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        
        /// <summary>
        /// The property set crosses as a COM interface pointer, and the returned crawler comes back
        /// wrapped as a runtime callable wrapper. Its type is exactly what BeginConstruction below
        /// expects, so the result can be passed straight on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        
        /// <summary>
        /// Takes the same IDataSourceCrawler type that GetRecommendedCrawler returns. A crawler
        /// obtained elsewhere works as well, as long as it implements that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        
        /// <summary>
        /// crawlerItem is marshalled as a VARIANT, so strings, numbers and COM objects all fit this
        /// one signature. A managed value that has no VARIANT mapping fails during marshalling,
        /// before the COM object ever sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object crawlerItem);
        
        /// <summary>
        /// Returns an IItemURI, the type that IsStale and Build take. Each value can therefore be
        /// fed directly to those two methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();
        
        /// <summary>
        /// The result is an IItemURIArray interface, not a managed array. Elements are read through
        /// that interface's own members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();
        
        /// <summary>
        /// A bool return without MarshalAs crosses COM interop as VARIANT_BOOL by default, and the
        /// runtime converts it to a managed true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// Accepts an IItemURI of the kind GetNextURI produces and hands back an IBuilderItem
        /// interface pointer wrapped for managed use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// These explicit implementations are reached only through a reference typed as
        /// IRasterBuilder2. Calls on a class-typed reference bind to the public members above
        /// instead. Keep both sets in step if a signature changes, because each set is matched
        /// separately against its interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler ESRI.ArcGIS.DataSourcesRaster.IRasterBuilder2.GetRecommendedCrawler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.DataSourcesRaster.IRasterBuilder2.BeginConstruction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler pCrawler);
        
        /// <summary>
        /// Same VARIANT marshalling as the public ConstructURIs. Only the interface through which
        /// the call arrives differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.DataSourcesRaster.IRasterBuilder2.ConstructURIs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object crawlerItem);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.DataSourcesRaster.IItemURI ESRI.ArcGIS.DataSourcesRaster.IRasterBuilder2.GetNextURI();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.DataSourcesRaster.IItemURIArray ESRI.ArcGIS.DataSourcesRaster.IRasterBuilder2.EndConstruction();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.DataSourcesRaster.IRasterBuilder2.IsStale([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IItemURI pItemURI);
        
        /// <summary>
        /// Build through IRasterBuilder2. The argument and result cross as interface pointers, as
        /// in the public version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.DataSourcesRaster.IBuilderItem ESRI.ArcGIS.DataSourcesRaster.IRasterBuilder2.Build([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IItemURI pItemURI);
        
        /// <summary>
        /// The data source arrives as a VARIANT, so one signature covers every value that maps to a
        /// VARIANT. The bool result crosses as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtDataSource);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure can reach the caller only as a
        /// failing HRESULT, which the runtime raises as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Writes the object into the caller's IXMLSerializeData. Deserialize below reads through
        /// the same interface type, so the two form a matching pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// IPersist.GetClassID is implemented explicitly further down. This public version
        /// therefore serves class-typed references and those interfaces that do not implement the
        /// member explicitly. The CLSID comes back through the out parameter, not as a return
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// The stream is passed as an esriSystem IStream interface pointer, and reading happens
        /// entirely on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Follows the COM IPersistStream convention for fClearDirty: a nonzero value asks the
        /// object to clear its dirty state after saving, and zero leaves it unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Reports, through a _ULARGE_INTEGER out parameter, the size in bytes that Save may need.
        /// This lets a caller size a stream before writing to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Reached only through a reference typed as IPersist. A class-typed call to GetClassID
        /// binds to the public declaration above instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Declared as a plain method marked SpecialName rather than as a C# property, so C#
        /// callers on the class invoke it as a method. The BSTR return value arrives as a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// The property set is reachable only through an IRasterBuilder reference, because this is
        /// its only declaration. Getter and setter each forward to COM, and the setter passes the
        /// value in as an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterBuilder.Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
    /// <summary>
    /// A second ComImport wrapper, built the same way as the builder. Constructing it with new
    /// activates the COM class named by its Guid attribute, and without a class interface it is
    /// used through its listed interfaces. Its members cover point, extent, cell-size and measure
    /// conversion, cloning, version checks and stream or XML persistence.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A334516D-DE73-43BD-9CC5-1CC324705EF8")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Formosat2XformClass : Formosat2Xform, ESRI.ArcGIS.Geodatabase.IGeodataXform, IGeodataXform2, IFormosat2Xform, ESRI.ArcGIS.Geometry.ITransformation, ICustomXform, ISensorXform, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        
        /// <summary>
        /// Exposed as get_ and set_ methods marked SpecialName, so class-typed callers use method
        /// syntax. Property syntax is available only through the interfaces that declare
        /// SpatialReference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_SpatialReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference spatialRefence);
        
        /// <summary>
        /// No setter is declared, so the domains can only be read. The collection comes back as an
        /// IGeometryCollection interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometryCollection get_Domains();
        
        /// <summary>
        /// The bool result crosses as VARIANT_BOOL by default and is converted to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_IsIdentity();
        
        /// <summary>
        /// points is the first element of a caller array, passed by reference, so the COM side
        /// receives its address. npoints tells it how many consecutive points to convert in place.
        /// Example: with WKSPoint[] a of length 10, Transform(dir, 10, ref a[0]) covers all ten
        /// points, but passing ref a[5] leaves only five points available.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] int npoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        
        /// <summary>
        /// dx and dy are both In and Out, so the values passed in are replaced by the converted
        /// cell sizes. Callers who need the originals must copy them before the call.
        /// AreaOfInterest goes in only as an input envelope.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformCellsize([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dx, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dy, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        
        /// <summary>
        /// The envelope is marked In and Out, so the same Extent object serves as both input and
        /// result. Pass a copy if the original extent must survive the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformExtent([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        /// <summary>
        /// Works on an IPointCollection rather than a raw array, so no count argument is needed.
        /// The collection's own size governs how many points are converted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPoints([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        
        /// <summary>
        /// The same array-by-reference contract as Transform, using WKSPointZ elements. npoints
        /// must not exceed the number of elements remaining after the one passed by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform3D([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [System.Runtime.InteropServices.In()] int npoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ points);
        
        /// <summary>
        /// The 3D counterpart of TransformPoints, with the count again taken from the point
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform3DPoints([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection pPoints);
        
        /// <summary>
        /// MaximumVertices is passed through unchanged as a plain int. The footprint comes back
        /// typed as the general IGeometry interface, so callers cast it to the specific geometry
        /// interface they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry ComputeFootprint([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pExtent, [System.Runtime.InteropServices.In()] int MaximumVertices);
        
        /// <summary>
        /// Takes one x and y pair by value and returns a single double. There is no batch form, so
        /// each location costs one COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetZ([System.Runtime.InteropServices.In()] double x, [System.Runtime.InteropServices.In()] double y);
        
        /// <summary>
        /// The result is typed as IGeodataXform, not IFormosat2Xform. Callers who need
        /// Formosat2-specific members must cast it, and that cast goes through COM interface
        /// querying.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeodataXform Simplify();
        
        /// <summary>
        /// Reached only through an IFormosat2Xform reference. Class-typed code uses the
        /// get_SpatialReference and set_SpatialReference methods above, which forward to the same
        /// COM object.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.DataSourcesRaster.IFormosat2Xform.SpatialReference {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the spatial reference in as a COM interface pointer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read-only through this interface as well, matching the public get_Domains method.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometryCollection ESRI.ArcGIS.DataSourcesRaster.IFormosat2Xform.Domains {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns the same kind of VARIANT_BOOL-marshalled flag as get_IsIdentity, but only
        /// through an IFormosat2Xform reference.
        /// </summary>
        extern bool ESRI.ArcGIS.DataSourcesRaster.IFormosat2Xform.IsIdentity {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This explicit version binds only for IFormosat2Xform references and keeps the same
        /// array-by-reference contract as the public Transform.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.DataSourcesRaster.IFormosat2Xform.Transform([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] int npoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        
        /// <summary>
        /// Cell sizes are again overwritten in dx and dy, exactly as in the public
        /// TransformCellsize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.DataSourcesRaster.IFormosat2Xform.TransformCellsize([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dx, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dy, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.DataSourcesRaster.IFormosat2Xform.TransformExtent([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        /// <summary>
        /// The explicit counterpart of TransformPoints, taking its count from the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.DataSourcesRaster.IFormosat2Xform.TransformPoints([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        
        /// <summary>
        /// Double measures in, int measures out. outMeasures must refer to int storage, not double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        
        /// <summary>
        /// Follows the same suffix scheme as the measure methods, with cPoints as the count and the
        /// first elements of the input and output buffers passed by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.In()] ref double inPoints, ref int outPoints);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        
        /// <summary>
        /// Both arguments are marshalled as BSTRs. Null or empty managed strings are passed across
        /// unchanged, and how they are handled is decided on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// Returns the copy typed as IClone. Cast it back to this class or to an interface to use
        /// its transform members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// The source is passed as IClone, so any object implementing that interface type-checks
        /// here. Whether it is accepted is decided by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// IsEqual and IsIdentical are separate COM calls, each returning a VARIANT_BOOL-marshalled
        /// result. They may answer differently for the same pair of objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// This class declares GetClassID only once, so this public member serves class-typed calls
        /// and every listed interface that declares it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Nonzero fClearDirty asks the object to clear its dirty state after writing, following
        /// the IPersistStream convention.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Returns the size bound through the _ULARGE_INTEGER out parameter, as in the builder
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Takes a document version as an elteLixVersion value and returns a
        /// VARIANT_BOOL-marshalled answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        
        /// <summary>
        /// The result is marshalled as a VARIANT, so callers receive a plain object and must test
        /// or cast it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Reads state back from the same IXMLSerializeData type that Serialize writes to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// A SpecialName method rather than a property, so C# callers invoke it as a method and
        /// receive the BSTR as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        // IGeodataXform members, as the interface declares them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeodataXform.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// No setter is declared here either, so Domains stays read-only through an IGeodataXform
        /// reference.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometryCollection ESRI.ArcGIS.Geodatabase.IGeodataXform.Domains { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Reached only through an IGeodataXform reference. It forwards to COM just as
        /// get_IsIdentity does for class-typed callers.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IGeodataXform.IsIdentity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
