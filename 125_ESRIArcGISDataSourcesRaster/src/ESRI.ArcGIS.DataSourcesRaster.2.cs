/*
 * Declares five COM-imported wrapper classes for raster data source objects. Creating one with new
 * activates the native coclass named by its Guid attribute. Every member is an extern InternalCall
 * stub with no managed body: the runtime forwards each call to the matching slot of the native
 * object, so behavior, validation and state all live on the native side. The attributes only fix
 * how arguments cross: string as BSTR, object as VARIANT, interface types as COM interface
 * pointers. No method uses PreserveSig, so a failing HRESULT is raised to the caller as an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// see this object only through the interfaces in the base list. FCanCreate marks the coclass
    /// as creatable, which lets managed code create it with new.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport(), Guid("EB07E8CC-EE78-438A-A2C1-BA80455ACB02"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FunctionRasterDatasetNameClass : FunctionRasterDatasetName, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.Geodatabase.IDatasetName, IFunctionRasterDatasetName, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, IRasterKeyProperties
    {
        /// <summary>
        /// Explicit IName property: code holding an IName reference reads and writes the name
        /// through these accessors. Code holding the class type uses get_NameString and
        /// set_NameString below; both routes call into the same native object.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The marshaler builds a BSTR from the managed string for the call and frees it
        /// afterwards, because the parameter is [In] only.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);
        /// <summary>
        /// The returned BSTR is copied into a managed string and released by the marshaler, so the
        /// caller holds no native memory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        /// <summary>
        /// The result comes back as a raw IUnknown wrapped in an object, so callers must cast it to
        /// the interface they need. If the native object does not support that interface,
        /// QueryInterface fails and the cast throws InvalidCastException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The enum crosses as its underlying integer, so a native value with no named constant
        /// still comes back unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Category([In, MarshalAs(UnmanagedType.BStr)] string Category);
        /// <summary>
        /// Get and set pass COM interface pointers, so the value is a wrapper around a native
        /// object and not a managed value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspaceName get_WorkspaceName();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_WorkspaceName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName get_SubsetNames();
        /// <summary>
        /// C# interface mapping applies here: IPersistStream.GetClassID is implemented explicitly
        /// below, so this public method serves only IPersist. The CLSID comes back through the out
        /// Guid, not as a return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// The return type is void, so a non-failing result code from the native method is not
        /// visible to the caller. Only a failure surfaces, and it surfaces as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads the object's persisted state from the given stream at that stream's current
        /// position, as IPersistStream defines.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int standing in for a COM BOOL: pass nonzero to clear the dirty state
        /// after writing, zero to keep it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum byte size needed by Save comes back in a 64-bit unsigned struct through the
        /// out parameter. Callers can use it to size a stream before saving.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
        /// <summary>
        /// The VARIANT result is converted to object: numbers arrive boxed, BSTRs arrive as string,
        /// and an empty VARIANT arrives as null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// vtValue is marshaled to a VARIANT; passing null sends an empty VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.Struct)] object vtValue);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Both arrays are returned through out parameters as interface wrappers, and both are
        /// assigned when the call returns without an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);
        /// <summary>
        /// These per-band methods mirror GetProperty, SetProperty, RemoveProperty and
        /// GetAllProperties, adding BandIndex as a plain int passed by value. Any range check on it
        /// happens natively.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex, [In, MarshalAs(UnmanagedType.Struct)] object vtValue);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllBandProperties([In] int BandIndex, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);

        // IDatasetName members, as the interface declares them.
        extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-only through IDatasetName: the interface exposes a getter only, so the dataset type
        /// cannot be assigned through this route.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDatasetName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Reached only through an IDatasetName reference; on the class type, the public
        /// get_WorkspaceName and set_WorkspaceName methods cover the same native calls.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Geodatabase.IDatasetName.WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Read-only, like Type: the enumerator of subset names can be fetched but not replaced.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IDatasetName.SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Creatable COM wrapper whose members are reached almost entirely through the interfaces in
    /// its base list. Only RecommendedNumThreads is public on the class itself.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport(), Guid("34A5DCBE-B169-4A81-884D-DB98EA237F82"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GenerateOverviewsParametersClass : GenerateOverviewsParameters, IMosaicDatasetOperationParameters, IGenerateOverviewsParameters, IGenerateOverviewsParameters2, ICalculateStatisticsParameters, ISelectionParameters, IThreadedOperationParameters
    {
        #region Explicit Interface Implementation
        /// <summary>
        /// Explicit implementation, so this flag is reachable only after casting to
        /// IGenerateOverviewsParameters2; the class type has no public property for it.
        /// </summary>
        extern bool IGenerateOverviewsParameters2.GenerateMissingImages
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Same access rule as GenerateMissingImages: both getter and setter are forwarded
        /// natively, and the value crosses as a bool.
        /// </summary>
        extern bool IGenerateOverviewsParameters2.GenerateStaleImages
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        #endregion

        #region Class Implementation
        /// <summary>
        /// The argument is passed by reference: the native method sees the caller's current value
        /// and may write a new one back into the same variable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RecommendedNumThreads(ref int pRecommendedNumThreads);
        #endregion

        /// <summary>
        /// Explicit ISelectionParameters property; the selection set crosses as a COM interface
        /// pointer in both directions.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ISelectionParameters.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Creatable COM wrapper exposing a Crawl method and an explicit Filter property through
    /// IDataSourceCrawler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport(), Guid("FFA21592-9238-4402-98F6-0253312512DD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GenericObjectCrawlerClass : GenericObjectCrawler, IDataSourceCrawler, IGenericObjectCrawler
    {
        /// <summary>
        /// Takes an ITrackCancel interface pointer and returns an enumerator wrapper. Results are
        /// read by enumerating the returned object after the call completes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// Filter is a BSTR property reachable only through an IDataSourceCrawler reference.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Creatable COM wrapper with four public methods, all forwarded to the native helper object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport(), Guid("212F1227-8E51-4545-A7B9-18C5C1531E63"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeoTransformationHelperClass : GeoTransformationHelper, IGeoTransformationHelper
    {
        /// <summary>
        /// Receives a geographic transformation operation set and a geographic coordinate system,
        /// both as COM interface pointers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeoTransformationOperationSet pGTs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem pCompositionGCS);
        /// <summary>
        /// Takes source and target spatial references plus a bAddNew flag passed by value; how the
        /// flag is applied is decided natively.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Install([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSourceSR, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSR, [In] bool bAddNew);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Takes a direction enum value and a single transformation, both passed as inputs along
        /// with the same kind of bAddNew flag as Install.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Set([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeoTransformation pGT, [In] bool bAddNew);
    }

    /// <summary>
    /// Creatable COM wrapper for the argument object of a geometric raster function. It exposes
    /// named argument values, the IGeometricFunctionArguments properties, JSON conversion, and both
    /// stream and XML persistence.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport(), Guid("562F6FF5-2351-42D1-B464-BA03DE92E7EF"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeometricFunctionArgumentsClass : GeometricFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IGeometricFunctionArguments, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// GetValue and PutValue move one named argument as a VARIANT. A null value passed to
        /// PutValue crosses as an empty VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Both Resolve and Update receive a row and a property set as interface pointers. Update
        /// also takes another IRasterFunctionArguments object, named pTemplateArguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        #region Explicit Interface Implementation
        /// <summary>
        /// Explicit IRasterFunctionArguments2 versions of the six public methods above, with
        /// identical signatures. A call through an IRasterFunctionArguments2 reference lands here
        /// instead of on the public methods.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        #endregion
        /// <summary>
        /// Returns a JSON object wrapper. FromJSON takes a JSON object plus a second interface
        /// argument, both as COM interface pointers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// GetSizeMax returns its 64-bit size through the out struct, matching the IPersistStream
        /// signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Because IPersist.GetClassID is explicit here, the public GetClassID above serves
        /// IPersistStream. This is the reverse of the mapping in FunctionRasterDatasetNameClass.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both Values and FileList are getter-only interface pointers, readable only through an
        /// IRasterFunctionArguments2 reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// These geometric properties are reachable only through IGeometricFunctionArguments; the
        /// doubles and the bool cross by value.
        /// </summary>
        extern double IGeometricFunctionArguments.ConstantZ { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IGeometricFunctionArguments.CorrectGeoid { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DEM is typed object and marshaled as a VARIANT, so it can carry either an interface
        /// pointer or a scalar value, whichever the caller assigns.
        /// </summary>
        extern object IGeometricFunctionArguments.DEM { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern double IGeometricFunctionArguments.ZFactor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double IGeometricFunctionArguments.ZOffset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

}
