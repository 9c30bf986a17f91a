/*
 * Declares .NET bindings for COM raster objects: an identity transformation, an Ikonos raster
 * builder, an Ikonos file crawler, and collections of image feature points and match points. Each
 * creatable interface carries a CoClass attribute naming its class, so writing new on the
 * interface constructs that class. Each class is marked ComImport with the same Guid as its
 * interface, so the runtime creates the COM object registered under that identifier. Every class
 * member is an extern InternalCall, so no managed code runs: each call is marshaled to the COM
 * object using the MarshalAs, In and Out attributes on its parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{

/// <summary>
/// Combines the geodatabase identity interface with transformation, cloning, stream persistence,
/// document-version and XML support, so one reference reaches all of them without casts; FCanCreate
/// marks the coclass as one clients may instantiate.
/// </summary>
[System.Runtime.InteropServices.CoClassAttribute(typeof(ESRI.ArcGIS.DataSourcesRaster.IdentityXformClass))]
[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
[System.Runtime.InteropServices.GuidAttribute("C4709A2E-299E-4609-9904-6C595319B30F")]
public interface IdentityXform : ESRI.ArcGIS.Geodatabase.IIdentityXform, ESRI.ArcGIS.Geometry.ITransformation, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
{
}

/// <summary>
/// Adds no members of its own; it joins the two builder interfaces so a single reference to
/// IkonosBuilderClass exposes both.
/// </summary>
[System.Runtime.InteropServices.CoClassAttribute(typeof(ESRI.ArcGIS.DataSourcesRaster.IkonosBuilderClass))]
[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
[System.Runtime.InteropServices.GuidAttribute("BADFFA86-5C20-44B1-8A66-0ABC611B8AAE")]
public interface IkonosBuilder : IRasterBuilder2, IRasterBuilderInit
{
}

/// <summary>
/// Joins six crawler and item-path interfaces; members that two of them share are split in the
/// class into public and explicit implementations.
/// </summary>
[System.Runtime.InteropServices.CoClassAttribute(typeof(ESRI.ArcGIS.DataSourcesRaster.IkonosFileCrawlerClass))]
[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
[System.Runtime.InteropServices.GuidAttribute("D796C3CE-7D3A-4BBD-8D43-74212B14E2B5")]
public interface IkonosFileCrawler : IDataSourceCrawler2, IFileCrawler, IFileCrawler2, IFileCrawler3, IItemPaths, IItemPaths2
{
}

/// <summary>
/// Redeclares the editing members of IImageFeaturePoints so calls through this interface bind to
/// these signatures and their dispatch ids.
/// </summary>
[System.Runtime.InteropServices.CoClassAttribute(typeof(ESRI.ArcGIS.DataSourcesRaster.ImageFeaturePointsClass))]
[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
[System.Runtime.InteropServices.GuidAttribute("3DAEBBA2-FAB8-4E11-A259-1ED658AD2146")]
public interface ImageFeaturePoints : IImageFeaturePoints
{
    /// <summary>
    /// The new modifier hides the inherited member of the same signature; the OLE_HANDLE alias
    /// changes only type-library metadata, the value is still marshaled as a 32-bit int.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    new void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int index);

    [System.Runtime.InteropServices.DispIdAttribute(5)]
    new void RemoveAll();

    /// <summary>
    /// The point travels as a COM interface pointer, so the collection receives a reference to the
    /// caller's object rather than a managed copy.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    new void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IImageFeaturePoint pFeaturePoint);

    /// <summary>
    /// DispIds 4 to 7 are fixed here; late-bound callers locate each member by these numbers, so
    /// renumbering them would break dispatch.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    new void Insert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IImageFeaturePoint pFeaturePoint);
}

/// <summary>
/// Mirrors ImageFeaturePoints with the same four members and dispatch ids, but its elements are
/// IImageMatchPoint.
/// </summary>
[System.Runtime.InteropServices.CoClassAttribute(typeof(ESRI.ArcGIS.DataSourcesRaster.ImageMatchPointsClass))]
[System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
[System.Runtime.InteropServices.GuidAttribute("F4565965-EE18-46DD-A622-4CFBAF10D010")]
public interface ImageMatchPoints : IImageMatchPoints
{
    /// <summary>
    /// As in ImageFeaturePoints, new hides the base member so this interface presents its own
    /// Remove with dispatch id 4.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    new void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int index);

    [System.Runtime.InteropServices.DispIdAttribute(5)]
    new void RemoveAll();

    [System.Runtime.InteropServices.DispIdAttribute(6)]
    new void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IImageMatchPoint pMatchPoint);

    [System.Runtime.InteropServices.DispIdAttribute(7)]
    new void Insert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IImageMatchPoint pMatchPoint);
}
}
namespace ESRI.ArcGIS.DataSourcesRaster
{

    /// <summary>
    /// ClassInterfaceType.None keeps the runtime from generating a class interface, so clients
    /// reach the object only through the interfaces it lists.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None),
    Guid("C4709A2E-299E-4609-9904-6C595319B30F")]
    public class IdentityXformClass : IdentityXform
	{
        #region IDocumentVersionSupportGEN Members

        /// <summary>
        /// Together with ConvertToSupportedObject, lets a caller test a target document version
        /// and, when needed, obtain a replacement object for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

        /// <summary>
        /// The result is marshaled as a VARIANT (UnmanagedType.Struct), so callers receive a boxed
        /// object and must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);

        #endregion

        #region IXMLSerialize Members

        /// <summary>
        /// Serialize and Deserialize share the same IXMLSerializeData channel, which carries the
        /// object's state between XML and the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        #endregion

        #region IXMLVersionSupport Members

        /// <summary>
        /// Read-only; the namespace string comes back as a BSTR and the marshaler converts it to a
        /// managed string.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        #endregion

        #region ITransformation Members
        /// <summary>
        /// Both accessors are separate InternalCalls, so the getter and the setter each cross into
        /// COM.
        /// </summary>
        public virtual extern ISpatialReference SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Getter only; domains come back as an IGeometryCollection interface pointer.
        /// </summary>
        public virtual extern IGeometryCollection Domains
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only flag computed by the COM object.
        /// </summary>
        public virtual extern bool IsIdentity
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The points come in as one WKSPoint passed by reference next to a count, so npoints tells
        /// the call how many points to process starting from that reference, and results are
        /// written back through it because the parameter is In and Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In] esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);

        /// <summary>
        /// dx and dy are In and Out, so the transformed cell size replaces the caller's values;
        /// AreaOfInterest is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);

        /// <summary>
        /// Returns nothing: the envelope is marked In and Out and the result is written into the
        /// caller's IEnvelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        /// <summary>
        /// Updates the given point collection in place rather than returning a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);

        /// <summary>
        /// The suffix letters give the number types of input then output, going by the signatures:
        /// FF is double to double, FI double to int, IF int to double, II int to int; cMeasures is
        /// the count that goes with the by-reference start value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF(esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI(esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF(esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII(esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);

        /// <summary>
        /// Same naming as the measure variants, for points: cPoints is the count; inPoints and
        /// outPoints are the first values passed by reference, typed double or int by the suffix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF(esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI(esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF(esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII(esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

        #endregion

        #region IClone Members
        /// <summary>
        /// Returns an IClone; callers cast it back to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        #endregion

        #region IPersistStream Members
        /// <summary>
        /// Writes the class identifier through an out parameter instead of returning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as int: a nonzero value asks Save to clear the dirty
        /// state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports through an out ULARGE_INTEGER the upper bound of bytes that Save may need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion
	}
}
namespace ESRI.ArcGIS.DataSourcesRaster
{

    /// <summary>
    /// Creatable COM wrapper for the Ikonos builder; its members cover builder construction and
    /// initialization checks.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None),
    Guid("BADFFA86-5C20-44B1-8A66-0ABC611B8AAE")]
    public class IkonosBuilderClass : IkonosBuilder
	{
        #region IRasterBuilder2 Members

        /// <summary>
        /// The returned IDataSourceCrawler is the type BeginConstruction accepts, so the
        /// recommended crawler can be passed straight to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] IPropertySet pDataSourceProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

        /// <summary>
        /// The crawler item goes over as a VARIANT (UnmanagedType.Struct), so any boxed value is
        /// accepted at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);

        /// <summary>
        /// Yields an IItemURI, the type that IsStale and Build accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

        /// <summary>
        /// Turns an IItemURI into an IBuilderItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

        #endregion

        #region IRasterBuilderInit Members

        /// <summary>
        /// The data source also travels as a VARIANT, so the managed argument is an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        #endregion
	}
}
namespace ESRI.ArcGIS.DataSourcesRaster
{

    /// <summary>
    /// Creatable COM wrapper for the Ikonos file crawler, implementing crawling, path listing and
    /// file-crawler settings.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None),
    Guid("D796C3CE-7D3A-4BBD-8D43-74212B14E2B5")]
    public class IkonosFileCrawlerClass : IkonosFileCrawler
	{
        #region IDataSourceCrawler2 Members

        /// <summary>
        /// Takes an ITrackCancel and returns an IEnumVariantSimple of crawled items.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        #endregion

        #region IItemPaths Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStringArray GetPaths();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);

        #endregion

        #region IItemPaths2 Members

        /// <summary>
        /// Explicit implementations: these IItemPaths2 members are reached only through a cast to
        /// IItemPaths2, while the public GetPaths and ReplacePaths above serve IItemPaths.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IStringArray IItemPaths2.GetPaths();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IItemPaths2.ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);

        #endregion

        #region IFileCrawler3 Members

        /// <summary>
        /// Like GetPaths but takes an IItemPathsOptions argument that shapes the returned string
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStringArray GetPathsEx([In, MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);

        #endregion

        /// <summary>
        /// Explicit property, reachable only through an IDataSourceCrawler reference; both
        /// accessors marshal the value as a BSTR.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Path is likewise explicit and reachable only through IFileCrawler, with BSTR marshaling
        /// in both directions.
        /// </summary>
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A bool flag, also explicit on IFileCrawler, with get and set each an InternalCall.
        /// </summary>
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
namespace ESRI.ArcGIS.DataSourcesRaster
{

    /// <summary>
    /// Creatable COM wrapper for the feature-point collection; beyond the four editing members it
    /// also converts between map and pixel positions and reprojects.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None),
    Guid("3DAEBBA2-FAB8-4E11-A259-1ED658AD2146")]
    public class ImageFeaturePointsClass : ImageFeaturePoints
	{
        #region IImageFeaturePoints Members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IImageFeaturePoint pFeaturePoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IImageFeaturePoint pFeaturePoint);

        /// <summary>
        /// Column and Row are out doubles, so the call returns two values for the given point
        /// without a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MapToPixel([In, MarshalAs(UnmanagedType.Interface)] IImageFeaturePoint pFeaturePoint, out double Column, out double Row);

        /// <summary>
        /// The reverse direction: Column and Row are inputs and the result goes into the supplied
        /// IImageFeaturePoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PixelToMap([In] double Column, [In] double Row, [In, MarshalAs(UnmanagedType.Interface)] IImageFeaturePoint pFeaturePoint);

        /// <summary>
        /// Takes the target ISpatialReference and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSpatialReference);

        #endregion
	}
}
namespace ESRI.ArcGIS.DataSourcesRaster
{

    /// <summary>
    /// Creatable COM wrapper for the match-point collection; it implements only the four editing
    /// members its interface redeclares.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None),
    Guid("F4565965-EE18-46DD-A622-4CFBAF10D010")]
    public class ImageMatchPointsClass : ImageMatchPoints
	{
        #region IImageMatchPoints Members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// As with Add on ImageFeaturePoints, the point is passed as an interface pointer, so the
        /// collection holds the caller's object rather than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IImageMatchPoint pMatchPoint);

        /// <summary>
        /// index is a plain int here while the interface tags it OLE_HANDLE; both marshal the same
        /// 32-bit value, so the signatures match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IImageMatchPoint pMatchPoint);

        #endregion
	}
}
