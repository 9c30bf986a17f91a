/*
 * Declares COM interop bindings for two native objects: a persistable collection of IImageResult
 * objects and an image server object. Each public interface names its coclass through
 * CoClassAttribute, so new ImageResults() or new ImageServer() in C# creates ImageResultsClass or
 * ImageServerClass through COM activation under the listed GUIDs. Every member of both classes is
 * extern with InternalCall and has no managed body, so the runtime forwards each call to the
 * native object. Strings cross as BSTRs and object arguments as interface pointers. Neither class
 * declares managed fields, so collection contents, dirty state and server configuration live in
 * the native objects, which also enforce any required call order.
 */
namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Represents a serializable collection of IImageResult's.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ImageResultsClass))]
    [System.Runtime.InteropServices.Guid("9A736BB5-BB24-4579-8AFA-F754599A952E")]
    public interface ImageResults : IImageResults, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
    }

    /// <summary>
    /// Class that implements the ESRI.ArcGIS.Carto.ImageResults interface and the inherited interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("C5055A69-17CD-4E4C-8E06-AF5A6798AC0B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ImageResultsClass : ImageResults, IImageResults, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// Removes the entry at position Index from the native collection. The index is forwarded
        /// as a plain 32-bit integer with no managed range check, so the native object decides
        /// which values are valid. A failing HRESULT from it is turned into a managed exception by
        /// the interop layer rather than returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Clears the native collection in a single interop call. No managed list exists alongside
        /// it, so nothing on this side needs clearing too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Appends pImageResult to the end of the collection, where Insert places it at a chosen
        /// position. The argument crosses as a COM interface pointer, so a null reference reaches
        /// the native side as a null pointer, and the collection decides whether to accept it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IImageResult pImageResult);

        /// <summary>
        /// Places pImageResult at position Index rather than appending. The index is passed
        /// unchecked, so the allowed range, including whether Index may equal the current count, is
        /// set by the native collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Insert([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IImageResult pImageResult);

        /// <summary>
        /// Writes the collection into the supplied IXMLSerializeData as part of IXMLSerialize.
        /// Deserialize reads data in this shape back into a collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Reads collection contents from data through IXMLSerialize, the inverse of Serialize. The
        /// data object is passed as an interface pointer and is not returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Hands back the coclass identifier through an out Guid, as IPersistStream requires. A
        /// reader of a saved stream can then tell which class to create before calling Load on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Restores the collection from pstm, an esriSystem IStream. Under IPersistStream rules,
        /// reading starts at the stream's current position, so the caller must place the stream
        /// where Save began writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Writes the collection to pstm. fClearDirty is a COM BOOL carried as int: nonzero asks
        /// the object to reset its changed-since-save state after writing, and zero leaves it
        /// unchanged. For example, pass 1 for an ordinary save and 0 when writing a side copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound, in bytes, on what Save would write. It comes back as the
        /// _ULARGE_INTEGER struct rather than a ulong, so callers read its fields to pre-size a
        /// stream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Read-only string from IXMLVersionSupport. No setter is declared, so managed code can
        /// query this value but cannot change it through this class.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            // The interop attributes sit on the getter because the property itself has no body.
            // The returned BSTR becomes a managed string, and a null BSTR arrives as null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Provides access to members that control image server.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ImageServerClass))]
    [System.Runtime.InteropServices.Guid("FEB756E3-D2A6-4637-833D-18F14F78C97F")]
    public interface ImageServer : IImageServer, IImageServerInit, ITiledImageServer, ESRI.ArcGIS.Server.IServerObject, ESRI.ArcGIS.Server.IServerObjectExtensionManager, ESRI.ArcGIS.esriSystem.IRESTRequestHandler, ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionTemplateMapper
    {
    }

    /// <summary>
    /// Class that implements the ESRI.ArcGIS.Carto.ImageServer interface and the inherited interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BD60CB15-61D8-4CCD-AF4E-EA35F4069532")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ImageServerClass : ImageServer, IImageServer, IImageServerInit, ITiledImageServer, ESRI.ArcGIS.Server.IServerObject, ESRI.ArcGIS.esriSystem.IObjectConstruct, ESRI.ArcGIS.esriSystem.IRequestHandler, ESRI.ArcGIS.esriSystem.ILogSupport, ESRI.ArcGIS.esriSystem.IObjectActivate, ESRI.ArcGIS.Server.IServerObjectExtensionManager, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, IImageServerObjects, ESRI.ArcGIS.esriSystem.IRESTRequestHandler, ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionTemplateMapper
    {
        /// <summary>
        /// Returns the image produced for pImageDescription directly as a byte array. ExportImage
        /// takes the same description plus an explicit IImageType and returns an IImageResult
        /// object instead of raw bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetImage([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeoImageDescription pImageDescription);

        /// <summary>
        /// Produces an IImageResult, the same element type ImageResultsClass stores. Results from
        /// this call can therefore be collected with that class's Add and persisted with its Save
        /// or Serialize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageResult ExportImage([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeoImageDescription pImageDescription, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IImageType pImageType);

        /// <summary>
        /// Flagged FRestricted in the type library, so type browsers and macro languages hide it,
        /// while C# can still call it. It takes an IAISRequest and returns the response as a single
        /// BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ExecuteAISRequest([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IAISRequest pRequest);

        /// <summary>
        /// Returns only a count of catalog items matching pFilter. The three catalog calls take the
        /// same IQueryFilter type, so one filter can be reused to count, list IDs, and then fetch
        /// rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetCatalogItemCount([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);

        /// <summary>
        /// Returns matching item IDs as an IFIDSet. Download, Update and Delete accept this same
        /// type, so IDs selected here can be passed straight into those calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IFIDSet GetCatalogItemIDs([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);

        /// <summary>
        /// Returns the matching catalog items as an IRecordSet of rows, rather than the bare IDs
        /// GetCatalogItemIDs gives for the same filter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRecordSet GetCatalogItems([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);

        /// <summary>
        /// Requests files for the items in pFIDs, limited by pGeometry, in the named Format. Format
        /// is a free BSTR with no managed validation. GetFile takes an IImageServerDownloadResult,
        /// the singular counterpart of the results type returned here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageServerDownloadResults Download([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pFIDs, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format);

        /// <summary>
        /// Returns one download result as a BSTR string. Its input is the
        /// IImageServerDownloadResult type tied to Download.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IImageServerDownloadResult pFile);

        /// <summary>
        /// Identifies values at pLocation under pMosaicRule. pCellsize is typed as an IPoint rather
        /// than a number, so the cell size carries separate X and Y values. IdentifyAll also takes
        /// a rendering rule and an options string and returns a plural result type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageServerIdentifyResult Identify([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pLocation, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMosaicRule pMosaicRule, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCellsize);

        /// <summary>
        /// Returns the IRasterInfo for the raster keyed by RID. The same integer key is taken by
        /// GetPixelBlock, GetRasterMetadata, GetThumbnail, GetNativeRasterInfo and the other
        /// per-raster getters below. Update and Delete take sets of these keys as an IFIDSet named
        /// pRIDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.DataSourcesRaster.IRasterInfo GetRasterInfo([System.Runtime.InteropServices.In] int RID);

        /// <summary>
        /// Fetches one pixel block of raster RID as a byte array, located by tx, ty and Level.
        /// GetNativePixelBlock has the same shape with an extra IID argument between RID and tx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetPixelBlock([System.Runtime.InteropServices.In] int RID, [System.Runtime.InteropServices.In] int tx, [System.Runtime.InteropServices.In] int ty, [System.Runtime.InteropServices.In] int Level);

        /// <summary>
        /// Returns metadata for raster RID as one BSTR string rather than a structured object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRasterMetadata([System.Runtime.InteropServices.In] int RID);

        /// <summary>
        /// Returns the thumbnail of raster RID as an IImageResult, the element type of
        /// ImageResultsClass, so it can be added to such a collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageResult GetThumbnail([System.Runtime.InteropServices.In] int RID);

        /// <summary>
        /// Builds an IImageServiceInfo under the given IRenderingRule. The same rule type is
        /// accepted by ComputeHistograms, IdentifyAll and GetKeyProperties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageServiceInfo GenerateServiceInfo([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRenderingRule pRenderingRule);

        /// <summary>
        /// Returns a plural IRasterInfos for raster RID, where GetRasterInfo returns a single
        /// IRasterInfo for the same key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.DataSourcesRaster.IRasterInfos GetNativeRasterInfo([System.Runtime.InteropServices.In] int RID);

        /// <summary>
        /// Like GetPixelBlock, with an added IID argument after RID. The five integers are passed
        /// in declaration order, so swapping tx and ty is not caught on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetNativePixelBlock([System.Runtime.InteropServices.In] int RID, [System.Runtime.InteropServices.In] int IID, [System.Runtime.InteropServices.In] int tx, [System.Runtime.InteropServices.In] int ty, [System.Runtime.InteropServices.In] int Level);

        /// <summary>
        /// Adds the catalog items described by pItemDescriptions. Add, Update and Delete all report
        /// through IImageServerEditResults, so one result-handling path can serve all three edit
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageServerEditResults Add([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterItemDescriptions pItemDescriptions);

        /// <summary>
        /// Applies pItemDescriptions to the items listed in pRIDs. The two arguments are separate
        /// objects, and how the sets correspond, for example by count, is decided by the native
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageServerEditResults Update([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pRIDs, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterItemDescriptions pItemDescriptions);

        /// <summary>
        /// Removes the items in pRIDs and reports the outcome as IImageServerEditResults rather
        /// than throwing for each item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageServerEditResults Delete([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pRIDs);

        /// <summary>
        /// Runs the esriMensurationOperation given in operation between the pFrom and pTo
        /// geometries under pMosaicRule. pCellsize is again an IPoint carrying X and Y values. The
        /// enum value is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageServerMeasureResult Measure([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pFrom, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pTo, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMosaicRule pMosaicRule, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCellsize, [System.Runtime.InteropServices.In] esriMensurationOperation operation);

        /// <summary>
        /// Computes histograms over pGeometry and returns them as IRasterHistograms. It combines
        /// the mosaic rule, IPoint cell size and rendering rule that Identify and
        /// GenerateServiceInfo take separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.DataSourcesRaster.IRasterHistograms ComputeHistograms([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMosaicRule pMosaicRule, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCellsize, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRenderingRule pRenderingRule);

        /// <summary>
        /// Returns key properties for raster RID as an IPropertySet. GetKeyProperties takes a
        /// rendering rule instead of a raster key and returns the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet GetRasterKeyProperties([System.Runtime.InteropServices.In] int RID);

        /// <summary>
        /// Plural form of Identify: it takes a geometry of locations plus a rendering rule and an
        /// options BSTR, and returns IImageServerIdentifyResults. The options text is passed
        /// through without parsing on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IImageServerIdentifyResults IdentifyAll([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pLocations, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMosaicRule pMosaicRule, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCellsize, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRenderingRule pRenderingRule, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string options);

        /// <summary>
        /// Returns the ISpatialReference for raster RID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference GetImageCoordinateSystem([System.Runtime.InteropServices.In] int RID);

        /// <summary>
        /// Returns sensor properties for raster RID as an IPropertySet, the same container type as
        /// GetRasterKeyProperties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet GetSensorProperties([System.Runtime.InteropServices.In] int RID);

        /// <summary>
        /// Unlike GetRasterKeyProperties, this is keyed by an IRenderingRule rather than a raster
        /// ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet GetKeyProperties([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRenderingRule pRenderingRule);

        /// <summary>
        /// Returns support data for raster RID as one BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetImageSupportData([System.Runtime.InteropServices.In] int RID);

        /// <summary>
        /// First of three initializers, from a name, a raster dataset or a service URL. These
        /// parameters have no [In] attribute, but by-value COM parameters marshal inward only by
        /// default, so they behave like the [In] ones elsewhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName);

        /// <summary>
        /// Initializes from an IRasterDataset passed as an interface pointer, in place of the name
        /// string Initialize takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeFromDataset([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset);

        /// <summary>
        /// Initializes from a service URL passed as a BSTR. The managed side does not check its
        /// format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeFromServiceURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServiceURL);

        /// <summary>
        /// Start of the tiled-access members, which take no arguments and describe the tile cache
        /// as a whole. Callers can read this info before requesting tiles with GetImageTile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ITileCacheInfo GetTileCacheInfo();

        /// <summary>
        /// Returns one tile as a byte array, addressed as Level, then Row, then Column. Argument
        /// order matters because all three are plain integers and a swap is not detected here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetImageTile([System.Runtime.InteropServices.In] int Level, [System.Runtime.InteropServices.In] int Row, [System.Runtime.InteropServices.In] int Column);

        /// <summary>
        /// Returns tile image details as ITileImageInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ITileImageInfo GetTileImageInfo();

        /// <summary>
        /// Returns cache storage details as ICacheStorageInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICacheStorageInfo GetCacheStorageInfo();

        /// <summary>
        /// The bool result follows COM interop's default of VARIANT_BOOL for method signatures and
        /// is converted to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsFixedScaleImage();

        /// <summary>
        /// Returns the virtual cache directory as a BSTR path string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVirtualCacheDirectory();

        /// <summary>
        /// Returns ICacheDescriptionInfo for the tile cache.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICacheDescriptionInfo GetCacheDescriptionInfo();

        /// <summary>
        /// Returns ICacheControlInfo, the last of the cache getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICacheControlInfo GetCacheControlInfo();

        /// <summary>
        /// Read-only configuration name from IServerObject, with no setter declared.
        /// </summary>
        public virtual extern string ConfigurationName
        {
            // The BSTR from the native getter becomes a managed string, and a null BSTR arrives as
            // null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only type name from IServerObject, exposed the same way as ConfigurationName.
        /// </summary>
        public virtual extern string TypeName
        {
            // Same BSTR-to-string conversion as the ConfigurationName getter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Receives construction settings as an IPropertySet through IObjectConstruct. This
        /// interface is listed on the class but not on the ImageServer interface, so a caller
        /// holding an ImageServer reference must cast to reach it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Construct([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet props);

        /// <summary>
        /// Takes the request bytes by reference, as the COM signature uses a pointer to the array,
        /// and returns the response as a new byte array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] HandleBinaryRequest([System.Runtime.InteropServices.In] ref byte[] request);

        /// <summary>
        /// Handles a string request under the given Capabilities string. Both inputs and the reply
        /// are BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string HandleStringRequest([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Capabilities, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string request);

        /// <summary>
        /// Passes an ILog to the object through ILogSupport. Like Construct, it is reachable only
        /// through the class or a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitLogging([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILog Log);

        /// <summary>
        /// IObjectActivate entry, paired with Deactivate. The managed side tracks no activation
        /// state, so calls are forwarded as made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();

        /// <summary>
        /// Counterpart of Activate, forwarded to the native object with no managed bookkeeping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// Looks up an extension by CLSID passed as a BSTR string rather than a Guid, so the caller
        /// formats the identifier as text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByCLSID([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CLSID);

        /// <summary>
        /// Looks up an extension by type name, the string-keyed alternative to
        /// FindExtensionByCLSID. Both return IServerObjectExtension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByTypeName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The interface ID is passed by reference because the ISupportErrorInfo signature takes a
        /// pointer to an IID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);

        /// <summary>
        /// Handles a REST request described by six BSTR inputs: Capabilities, resourceName,
        /// operationName, operationInput, outputFormat and requestProperties. The response body is
        /// returned as bytes, and response properties come back separately through the out string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] HandleRESTRequest([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Capabilities, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resourceName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string operationName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string operationInput, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFormat, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string requestProperties, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string responseProperties);

        /// <summary>
        /// Returns the REST schema as a BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSchema();

        /// <summary>
        /// Looks up a raster function template by Name through IRasterFunctionTemplateMapper. The
        /// name is passed as a BSTR without managed checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionTemplate ToRasterFunctionTemplate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
}
