/*
 * Declares managed wrapper classes for COM objects that the runtime creates from each class's Guid
 * attribute; the ComImport attribute and the FCanCreate flag allow this, so using new on a class
 * makes the matching COM object. Each method and accessor is extern and marked InternalCall, so it
 * has no managed body. The interop layer forwards every call to the COM object, marshalling
 * interface, BSTR, VARIANT and struct arguments on the way. The classes keep no managed fields, so
 * all state lives in the COM object. No call order is enforced on the managed side.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a FeatureBookmark.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("EC65B35B-4342-11D2-AE22-080009EC732A"), ClassInterface(ClassInterfaceType.None)]
    public class FeatureBookmarkClass : FeatureBookmark, IFeatureBookmark, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ISpatialBookmark
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        /// <summary>
        /// With no PreserveSig, a failing HRESULT from the COM object arrives as a managed
        /// exception, not as a return value, and this holds for every extern member in the classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flash([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// The COM side writes the out struct in place, and no managed code checks or limits the
        /// size it reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PanTo([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int. Under the IPersistStream contract, a
        /// nonzero value clears the dirty flag once the write succeeds, and zero leaves it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// IPersistStream inherits IPersist, so this explicit binding fills the separate IPersist
        /// slot. It gives callers that hold only an IPersist reference a GetClassID entry of its
        /// own, apart from the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Only callers that cast to ISpatialBookmark reach this explicit binding. Calls made on
        /// the class type go to the public ZoomTo that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialBookmark.ZoomTo([In, MarshalAs(UnmanagedType.Interface)] IMap Map);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomTo([In, MarshalAs(UnmanagedType.Interface)] IMap Map);

        // Properties
        extern string ISpatialBookmark.BookmarkType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Name is reachable only through an ISpatialBookmark reference. Both accessors marshal the
        /// string as a BSTR, so a managed null travels as a null BSTR.
        /// </summary>
        extern string ISpatialBookmark.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Represents a FeatureCache.
    /// </summary>
    [ComImport, Guid("A802BA70-D947-11D1-8484-0000F875B9C6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class FeatureCacheClass : FeatureCache, IFeatureCache, IFeatureCache2
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fclass);
        /// <summary>
        /// The overload that takes a clip envelope is its own extern entry, and C# picks it when
        /// two arguments are given, since COM itself has no overloading.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fclass, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Clip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddLayers([In, MarshalAs(UnmanagedType.Interface)] IEnumLayer Layers, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Clip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In, MarshalAs(UnmanagedType.Interface)] IPoint point);
        /// <summary>
        /// The explicit IFeatureCache2 members here and on the next lines sit beside the public
        /// Initialize and Contains. A call reaches one or the other depending on whether it is made
        /// through the interface or through the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureCache2.Initialize([In, MarshalAs(UnmanagedType.Interface)] IPoint point, [In] double Size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IFeatureCache2.Contains([In, MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IPoint point, [In] double Size);

        // Properties
        extern int IFeatureCache2.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This indexer is a COM property get that takes an int argument. It is visible only
        /// through IFeatureCache2, and no bounds check is made on the managed side.
        /// </summary>
        extern IFeature IFeatureCache2.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Represents a FeatureCursorBuffer.
    /// </summary>
    [ComImport, Guid("A2983338-7E7C-11D2-A084-0000F8775BF9"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class FeatureCursorBufferClass : FeatureCursorBuffer, IFeatureCursorBuffer, IFeatureCursorBuffer2, IBufferProcessingParameter
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Buffer([In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName pNewLocationName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BufferToGraphics([In, MarshalAs(UnmanagedType.Interface)] ICompositeGraphicsLayer pCompositeGraphicsLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureCursorBuffer2.Buffer([In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName pNewLocationName);
        /// <summary>
        /// The bool argument is marshalled with the default COM bool conversion, because the
        /// parameter has no explicit MarshalAs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GraphicsLayer([In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer pGraphicsLayer, [In] bool Selected);
        /// <summary>
        /// The two results come back in out parameters that the COM side fills; the method's own
        /// return type is void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GraphicsLayer2([In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer pGraphicsLayer, [In] bool Selected, out int pSelectedElements, out bool bHasPolygons);
        /// <summary>
        /// A setter that takes two arguments cannot be written as a C# property, so it appears as a
        /// method named set_Units. SpecialName marks the method as a property accessor. The values
        /// go in the order MapUnits, then A_2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Units([In] esriUnits MapUnits, [In] esriUnits A_2);

        // Properties
        extern IEnumGeometry IFeatureCursorBuffer2.BufferedGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern ITrackCancel IFeatureCursorBuffer2.CancelTrack { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        extern bool IFeatureCursorBuffer2.Dissolve { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern IFeatureCursor IFeatureCursorBuffer2.FeatureCursor { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        extern string IFeatureCursorBuffer2.FieldDistance { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern esriBufferType IFeatureCursorBuffer2.PolygonBufferType { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern ISpatialReference IFeatureCursorBuffer2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        extern double IFeatureCursorBuffer2.ValueDistance { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// This is a parameterized set-only property. The int argument picks which slot receives
        /// the double, and no managed code checks that argument.
        /// </summary>
        extern double IFeatureCursorBuffer2.this[[In] int numberOfRings] { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Represents a FeatureExtent.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E257B2F9-3F37-4EC2-BF16-BF7607569A72")]
    public class FeatureExtentClass : FeatureExtent, IMapArea, IFeatureExtent, IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// Deserialize and Serialize exchange data through the IXMLSerializeData object they are
        /// given, while Load and Save use an IStream. The class therefore offers two independent
        /// ways to persist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// As in the other classes, this explicit IPersist binding gives the inherited IPersist
        /// slot its own entry point next to the public GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
    }

    /// <summary>
    /// Represents a FeatureFindData.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FB8FF070-5CA5-11D3-9F6C-00C04F6BC886")]
    public class FeatureFindDataClass : FeatureFindData, IFeatureFindData2, IFindObj, IFindObject
    {
        // Properties
        extern string IFindObject.FieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// All three IFindObject strings marshal as BSTR in both directions and can be read or
        /// written only after a cast to IFindObject.
        /// </summary>
        extern string IFindObject.LayerName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IFindObject.Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Represents a FeatureIDSet.
    /// </summary>
    [ComImport, Guid("D5BB4B88-E0A1-11D2-9F4D-00C04F6BC78E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class FeatureIDSetClass : FeatureIDSet, IFeatureIDSet, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] int FID);
        /// <summary>
        /// The int FID goes straight to the COM object. The managed side does no check for
        /// duplicates and no range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Any result of removing an id that is absent is decided by the COM object, because the
        /// managed side has no body or check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int FID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
    }

    /// <summary>
    /// Represents a FeatureIndex.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("59F60296-C1FB-11D2-9F23-00C04F6BC886"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FeatureIndexClass : FeatureIndex, IFeatureIndex, IFeatureIndex2, IIndexQuery, IIndexQuery2
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Index([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pQueryingGeometryFullExtent);
        /// <summary>
        /// The explicit IFeatureIndex2 binding takes the same argument list as the public Index, so
        /// the choice between them depends only on the static type of the reference used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureIndex2.Index([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pQueryingGeometryFullExtent);
        /// <summary>
        /// The out VARIANT is turned into a managed object by the standard VARIANT conversion. The
        /// caller must cast it to whatever type the COM side stored in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntersectedFeatures([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Struct)] out object pSAIds);
        /// <summary>
        /// Both results come back through out parameters, an int id and a double distance, since
        /// the method itself returns void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NearestFeature([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out int pClosestFeatureFID, out double pDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IIndexQuery2.NearestFeature([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out int pClosestFeatureFID, out double pDistance);
        /// <summary>
        /// The result is a VARIANT converted to object, as with IntersectedFeatures, and the double
        /// travels as a separate out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NearestFeatures([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Struct)] out object pSAIds, out double pDistance);
        /// <summary>
        /// The COM method's retval becomes the managed return value here, because the interop layer
        /// consumes the HRESULT itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int WithinFeature([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape);

        // Properties
        extern IFeatureClass IFeatureIndex2.FeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The FeatureClass and FeatureCursor setters on IFeatureIndex2 are both write-only, so
        /// nothing on the managed side shows which one the index used last.
        /// </summary>
        extern IFeatureCursor IFeatureIndex2.FeatureCursor { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The IIndexQuery2 indexer takes a geometry instead of a number and returns a feature
        /// cursor. It is visible only through an IIndexQuery2 reference.
        /// </summary>
        extern IFeatureCursor IIndexQuery2.this[[MarshalAs(UnmanagedType.Interface), In] IGeometry pShape] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
