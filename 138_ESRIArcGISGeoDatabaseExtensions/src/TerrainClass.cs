/*
 * Lets managed code work with a native terrain dataset object through COM. The runtime creates the
 * object by the class's GUID, and each extern member marked as an internal call forwards straight
 * to that native object. The marshalling attributes on parameters and return values decide how
 * strings, interface pointers, enums and out values cross the boundary. No field or state is kept
 * on the managed side, so every property read and method call goes to the native instance. Members
 * reached through the dataset, geodataset, terrain, terrain-edit, schema-lock, analysis,
 * component, metadata and native-type interfaces all land on that same instance.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


// The class TerrainClass is a CoClass.
//
[Guid("EA9EB4A1-77B3-433C-A7DD-BB4436FA0E98")]
[ComSourceInterfaces(typeof(ITerrainEditEvents))]
[ClassInterface(ClassInterfaceType.None)]
[ComImport()]
    public class TerrainClass : Terrain, ESRI.ArcGIS.Geodatabase.IDataset, ITerrainEditEvents_Event, ESRI.ArcGIS.Geodatabase.IGeoDataset, ITerrain, ITerrain2, ITerrainEdit, ITerrainEdit2, ITerrainEdit3, ESRI.ArcGIS.Geodatabase.ISchemaLock, ESRI.ArcGIS.Geodatabase.IDatasetAnalyze, ESRI.ArcGIS.Geodatabase.IDatasetComponent, ESRI.ArcGIS.Geodatabase.IDatasetComponent2, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ESRI.ArcGIS.Geodatabase.INativeTypeInfo
    {
        /// <summary>
        /// The string comes back as a BSTR, which the marshaller turns into a managed string and
        /// then frees. Being public and not explicit, this getter answers for any listed interface
        /// with a matching Name that has no explicit version. ITerrain.Name and ITerrain2.Name,
        /// further down, are separate entries that are only reached through those interfaces.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, so the caller
        /// holds a reference to a native object rather than a managed value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This is the only string property here with a setter. The setter's value is marked In, so
        /// it travels one way, from caller to native object, as a BSTR.
        /// </summary>
        public virtual extern string BrowseName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum has no MarshalAs, so it crosses the boundary as its underlying integer and is
        /// read back as the matching enum member.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The enumerator is itself a native object, and each step through it is another call
        /// across the boundary.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset Subsets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The property set is handed back as an interface, so later reads and writes on it go to
        /// the native object, not to a managed copy.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The bool results here and below carry no MarshalAs, so they use the COM interop default
        /// of VARIANT_BOOL and arrive as ordinary true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// Both arguments are marked In: the copy name goes as a BSTR and the target workspace as
        /// an interface pointer. The new dataset is returned wrapped as an IDataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();

        /// <summary>
        /// This returns void, but a failing HRESULT from the native call is not silent. The runtime
        /// raises it as an exception, because no member here asks to preserve the raw signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();

        /// <summary>
        /// The parameter named Name is only an argument in this signature and does not touch the
        /// Name property above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The public SpatialReference and Extent serve callers that hold the class, or an
        /// interface without its own explicit entry. Calls made through ITerrain or ITerrain2 go to
        /// the explicit members further down instead.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This explicit member can only be reached after a cast to ITerrain. Its result is
        /// marshalled the same way as the public Name, but it is dispatched through ITerrain's own
        /// entry.
        /// </summary>
        extern string ITerrain.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern ESRI.ArcGIS.Geometry.ISpatialReference ITerrain.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.Geometry.IEnvelope ITerrain.Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The index is passed by value and marked In. If the native side rejects an index, the
        /// failing HRESULT comes back to the caller as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITerrainPyramidLevel get_PyramidLevel([In] int Index);

        /// <summary>
        /// This method returns nothing directly. All nine results come back through out parameters,
        /// so a caller must supply all nine variables even when it needs only one. Since they are
        /// plain ints and doubles, they are written straight into the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTileInfo(out int pRowBegin, out int pRowEnd, out int pColBegin, out int pColEnd, out double pXMin, out double pYMin, out double pTileSize, out int pRowCountDomain, out int pColCountDomain);

        /// <summary>
        /// The envelopes come back one at a time through the returned native enumerator, not as a
        /// managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumEnvelope GetDirtyTiles();

        /// <summary>
        /// The count is returned as a double, not an integer. It is computed on the native side
        /// from the area envelope and the resolution passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetPointCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDynamicSurface CreateDynamicSurface();

        /// <summary>
        /// All five arguments are inputs. The feature class is passed in to receive the extracted
        /// data rather than being returned, and the ITrackCancel object is handed to the native
        /// call unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExtractFromEmbeddedDataSource([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// This block of explicit ITerrain2 members repeats several names from above. Each one is a
        /// separate entry reached only through an ITerrain2 reference.
        /// </summary>
        extern string ITerrain2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The id comes back as a plain int, with no marshalling attribute needed.
        /// </summary>
        extern int ITerrain2.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double ITerrain2.Size
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Like the other bool results, this one is read fresh from the native object each time,
        /// because nothing is cached here.
        /// </summary>
        extern bool ITerrain2.IsValid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ITerrain2.IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.Geometry.ISpatialReference ITerrain2.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.Geometry.IEnvelope ITerrain2.Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IFeatureDataset ITerrain2.FeatureDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The count is a fresh native call on every read. A loop that adds or removes data sources
        /// while walking them should read it again, not keep an old value.
        /// </summary>
        extern int ITerrain2.DataSourceCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This explicit indexer is only reached through an ITerrain2 reference, as in
        /// ((ITerrain2)terrain)[0]. The index goes in by value, and the data source comes back as a
        /// wrapped interface.
        /// </summary>
        extern ITerrainDataSource ITerrain2.this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like DataSourceCount, this is read live from the native object on every access.
        /// </summary>
        extern int ITerrain2.PyramidLevelCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double ITerrain2.TileSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The pyramid type crosses the boundary as the enum's underlying integer.
        /// </summary>
        extern esriTerrainPyramidType ITerrain2.PyramidType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ITerrain2.MaxOverviewTerrainPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ITerrain2.MaxPointsPerShape
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This has the same nine out parameters as the public QueryTileInfo but is a distinct
        /// explicit entry. Callers holding ITerrain2 reach this one, not the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrain2.QueryTileInfo(out int pRowBegin, out int pRowEnd, out int pColBegin, out int pColEnd, out double pXMin, out double pYMin, out double pTileSize, out int pRowCountDomain, out int pColCountDomain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumEnvelope ITerrain2.GetDirtyTiles();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double ITerrain2.GetPointCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDynamicSurface ITerrain2.CreateDynamicSurface();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrain2.ExtractFromEmbeddedDataSource([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// The field name comes back as a BSTR, which is turned into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEmbeddedDataSourceShapeFieldName();

        /// <summary>
        /// This call has two results, both returned through out parameters: a feature cursor and an
        /// array of field indices. The sub-field names go in as a string array marked In.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SearchFromEmbeddedDataSource([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pSubFields, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeatureCursor ppCursor, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppFieldIndices);

        /// <summary>
        /// These public edit members serve callers of the class, or of any listed interface without
        /// an explicit version. ITerrainEdit2 and ITerrainEdit3 each get their own explicit set
        /// further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataSource([In, MarshalAs(UnmanagedType.Interface)] ITerrainDataSource pDataSource);

        /// <summary>
        /// The index is the only argument and goes in by value. A rejected index comes back as an
        /// exception, not as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDataSource([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPyramidLevel([In, MarshalAs(UnmanagedType.Interface)] ITerrainPyramidLevel pPyramidLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePyramidLevel([In] int Index);

        /// <summary>
        /// The new scale is an int, while the resolution bounds below are a pair of doubles. Each
        /// applies to the entry chosen by Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeMaxScale([In] int Index, [In] int newScale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeResolutionBounds([In] int Index, [In] double lowerBound, [In] double upperBound);

        /// <summary>
        /// Delete, Add and Replace all limit their work to the area envelope, and each accepts an
        /// ITrackCancel that is passed through. Add and Replace also take the input feature class
        /// as an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// The build takes only the ITrackCancel argument and returns nothing. Any failure is
        /// raised as an exception from the native HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Build([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// The ITerrainEdit2 members from here on mirror the public edit members in signature. A
        /// caller holding an ITerrainEdit2 reference is dispatched here instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.AddDataSource([In, MarshalAs(UnmanagedType.Interface)] ITerrainDataSource pDataSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.RemoveDataSource([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.AddPyramidLevel([In, MarshalAs(UnmanagedType.Interface)] ITerrainPyramidLevel pPyramidLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.RemovePyramidLevel([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.ChangeMaxScale([In] int Index, [In] int newScale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.ChangeResolutionBounds([In] int Index, [In] double lowerBound, [In] double upperBound);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.DeleteDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.AddDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.ReplaceDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit2.Build([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// UpdateExtent is public here and also has an explicit ITerrainEdit3 version further down,
        /// so which entry runs depends on the reference type the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// The ITerrainEdit3 members from here on are another explicit set with the same
        /// signatures, reached only through an ITerrainEdit3 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.AddDataSource([In, MarshalAs(UnmanagedType.Interface)] ITerrainDataSource pDataSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.RemoveDataSource([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.AddPyramidLevel([In, MarshalAs(UnmanagedType.Interface)] ITerrainPyramidLevel pPyramidLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.RemovePyramidLevel([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.ChangeMaxScale([In] int Index, [In] int newScale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.ChangeResolutionBounds([In] int Index, [In] double lowerBound, [In] double upperBound);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.DeleteDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.AddDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.ReplaceDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.Build([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainEdit3.UpdateExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// The flag goes in by value as a bool and is marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeUsageInOverview([In] int Index, [In] bool bApply);

        /// <summary>
        /// This variant picks what to delete using a feature class and a point-count field name,
        /// not an area. A bool flag is passed along with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDataSourceDataByFC([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pointCountFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFC, [In] bool bSparseData, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// The versions ending in 2 take an IGeometry area instead of an IEnvelope, along with a
        /// point-count field name passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDataSourceData2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pointCountFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataSourceData2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pointCountFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceDataSourceData2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pointCountFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// The field names go in as a string array marked In. Nothing is returned, so the results
        /// stay on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CalculateFieldStatistics([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pFieldNames, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// The lock kind is passed as the enum's integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeSchemaLock([In] ESRI.ArcGIS.Geodatabase.esriSchemaLock schemaLock);

        /// <summary>
        /// The lock list is returned through an out parameter rather than as the method's return
        /// value, and arrives as a native enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumSchemaLockInfo schemaLockInfo);

        /// <summary>
        /// The components to analyse are given as a single int. AllowableComponents below also
        /// returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Analyze([In] int tableComponents);

        public virtual extern int AllowableComponents
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The public DataElement and Parent serve callers without their own explicit entry. The
        /// IDatasetComponent2 versions below, including its ID, are reached only through that
        /// interface.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IDEDataset DataElement
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IDEDataset ESRI.ArcGIS.Geodatabase.IDatasetComponent2.DataElement
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetComponent2.Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This id is only reachable through an IDatasetComponent2 reference and is separate from
        /// ITerrain2.ID above.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IDatasetComponent2.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The metadata property set is read and written as an interface pointer. The setter's
        /// value is marked In, so it travels only from the caller to the native object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The action enum and the interval int are both passed by value. Nothing is returned, and
        /// failures surface as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

        public virtual extern bool CanEditMetadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The native type comes back as a wrapped interface, like every other object returned by
        /// this class.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.INativeType NativeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
