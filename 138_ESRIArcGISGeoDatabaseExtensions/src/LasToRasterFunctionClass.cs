/*
 * Declares .NET wrappers for five COM coclasses and holds no logic of its own. Each class is
 * marked ComImport with a fixed Guid, so constructing one makes the runtime activate the native
 * object by that CLSID. Every extern InternalCall method forwards straight to the native
 * implementation of the interface it belongs to. The marshaling attributes alone decide how
 * strings (as BSTR), interface pointers, arrays and by-ref results cross the boundary. The classes
 * expose a raster function with stream and XML persistence, a point writer, a line sequencer, a
 * parcel dataset factory and a feature dataset extension.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// The Guid is the CLSID the runtime activates on construction. ClassInterfaceType.None
	/// generates no class interface, so COM clients reach this object only through the interfaces
	/// listed on the class.
	/// </summary>
	[Guid("9889D8FB-93F6-49B1-B352-D8E2B331C797")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LasToRasterFunctionClass : LasToRasterFunction, IRasterFunction, IRasterFunction2, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		/// <summary>
		/// Strings come back as BSTRs that the marshaler converts to managed strings and frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Name([In][MarshalAs(UnmanagedType.BStr)] string pName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Description([In][MarshalAs(UnmanagedType.BStr)] string pDescription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern rstPixelType get_PixelType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_PixelType([In] rstPixelType pPixelType);

		/// <summary>
		/// pArguments is marshaled as a bare IUnknown, so the managed signature accepts any COM
		/// object and type checking happens only on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Valid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterInfo get_RasterInfo();

		/// <summary>
		/// Read returns nothing and takes pPixelBlock by value, so any output must be written into
		/// the supplied pixel block object rather than handed back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In][MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ComputeFootprint([In] int MaximumVertices);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearCache([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// <summary>
		/// ppFiles is a ref parameter without In or Out, so the interface pointer is marshaled both
		/// ways and the caller's variable can be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFiles([MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ref IStringArray ppFiles);

		/// <summary>
		/// The cost is returned through the ref double, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ProcessingCost(ref double pProcessingCost);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsCacheStale();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsActive();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_InvalidDatasetProperties();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_InvalidDatasetProperties([In] int pDatasetProperties);

		/// <summary>
		/// This public GetClassID serves IPersist. The explicit IPersistStream version below is a
		/// separate slot and must stay distinct so both interfaces resolve.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as int, where any nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back through an out struct of the unsigned 64-bit COM type, not as a
		/// managed ulong.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
	}
	/// <summary>
	/// Like the raster function class, this carries the creatable flag, so `new` activates the
	/// native writer through its CLSID.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8C2FA539-61F9-4844-868C-D124B01CF16F")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LasWriterClass : LasWriter, ILasWriter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTempFilePath([In][MarshalAs(UnmanagedType.BStr)] string path);

		/// <summary>
		/// Arguments are marshaled positionally. Many neighbours share a type (six doubles, four
		/// bools, three ints), so swapped arguments compile cleanly and silently change the header
		/// values written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference pSpatialRef, [In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] bool bOverWrite, [In] bool bAsZlas, [In] bool bRearrange, [In] bool bStandardGpsTime, [In] int verMajor, [In] int verMinor, [In] int pointFormat, [In] int extraBytes, [In] double xOffset, [In] double yOffset, [In] double zOffset, [In] double xScaleFactor, [In] double yScaleFactor, [In] double zScaleFactor);

		/// <summary>
		/// This overload takes two bools, so it does not override Object.Finalize and the garbage
		/// collector never calls it. It must be invoked explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Finalize([In] bool bSaveResult, [In] bool bComputeStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetGUID([In][MarshalAs(UnmanagedType.Interface)] UID pGuid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSystemID([In][MarshalAs(UnmanagedType.BStr)] string ID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFileSourceID([In] int ID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetGeneratingSoftware([In][MarshalAs(UnmanagedType.BStr)] string software);

		/// <summary>
		/// pVLR marshals as a pointer to one byte. To send a buffer, pass ref buffer[0] and let
		/// length carry its size, since the native side receives no array bounds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddVlrCStyle([In] bool bIsEVLR, [In] int length, [In] ref byte pVLR);

		/// <summary>
		/// A byte[] passed by ref is marshaled by default as a SAFEARRAY, which carries its own
		/// length, unlike the pointer form above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddVlr([In] bool bIsEVLR, [In] ref byte[] vlr);

		/// <summary>
		/// Every ref parameter here becomes a raw pointer, so callers pass the first element of
		/// each array. The only size information sent alongside is Count and extraByteCount, and
		/// each array must stay valid for the whole call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPointsCStyle([In] int Count, [In][ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPoints, [In] ref int pIntensities, [In] ref int pCodes, [In] ref int pFlags, [In] ref double pGPS, [In][ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] ref RGB32 pRGBs, [In] ref int pNIRs, [In] int extraByteCount, [In] ref byte extraBytes);

		/// <summary>
		/// This form passes the same per-point data as COM array objects plus a SAFEARRAY of extra
		/// bytes, so each argument carries its own length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPoints([In][MarshalAs(UnmanagedType.Interface)] IXyzArray pPoints, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pIntensities, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pCodes, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pFlags, [In][MarshalAs(UnmanagedType.Interface)] IDoubleArray pGPS, [In][MarshalAs(UnmanagedType.Interface)] IRgbArray pRGBs, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pNIRs, [In] ref byte[] extraBytes);
	}
	[Guid("DAE9512C-77A7-4857-8624-225FC5294F46")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LineResequencerClass : LineResequencer, ILineResequencer
	{
		/// <summary>
		/// Empty, AddLine and Sort all act on the same native object, so the lines supplied through
		/// AddLine are the input that Sort works from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();

		/// <summary>
		/// Each curve is passed with a caller-chosen integer ID and a category enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddLine([In][MarshalAs(UnmanagedType.Interface)] ICurve pLine, [In] int lineID, [In] esriCadastralLineCategory eCategory);

		/// <summary>
		/// All four outputs are [In, Out] by ref. The line order, reversal flags, resulting parcel
		/// geometry and loop flag are written back into the caller's variables, and any incoming
		/// values are also sent to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Sort([In] bool presentation, [Out][In][MarshalAs(UnmanagedType.Interface)] ref ILongArray ppLineOrder, [Out][In][MarshalAs(UnmanagedType.Interface)] ref ILongArray ppReverse, [Out][In] [MarshalAs(UnmanagedType.Interface)] ref IGeometry ppParcel, [Out][In] ref bool pFormsLoop);
	}
	[Guid("4FB3A71A-3E03-49A1-9F43-B95AE968DAA3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ParcelDatasetDataModelFactoryClass : ParcelDatasetDataModelFactory, IParcelDatasetDataModelFactory
	{
		/// <summary>
		/// A BSTR name plus four interface pointers go to the native factory, which returns the new
		/// dataset as an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IParcelDataset CreateEmptyParcelDataset([In][MarshalAs(UnmanagedType.Interface)] IFeatureDataset workspace, [In][MarshalAs(UnmanagedType.BStr)] string ParcelDatasetName, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In][MarshalAs(UnmanagedType.Interface)] IGPMessageManager pGPMessageManager, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages pMessages);
	}
	/// <summary>
	/// Unlike the other four classes, this one lacks the FCanCreate type library flag.
	/// </summary>
	[Guid("8641DD98-4F87-4E2C-95C9-2DC5F4A4FBED")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ParcelDatasetFDExtensionClass : ParcelDatasetFDExtension, IFeatureDatasetExtension, IDatasetContainer3, IDatasetEdit
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IFeatureDataset get_FeatureDataset();

		/// <summary>
		/// The extension receives its owning feature dataset through Init.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IFeatureDataset Dataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddDataset([In][MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);

		/// <summary>
		/// Datasets are looked up by type together with a position, a name or an ID in the methods
		/// that follow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset get_Dataset([In] esriDatasetType Type, [In] int Index);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumDataset get_Datasets([In] esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_DatasetCount([In] esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset get_DatasetByName([In] esriDatasetType Type, [In][MarshalAs(UnmanagedType.BStr)] string Name);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumDatasetName get_DatasetNames([In] esriDatasetType Type);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumDatasetType get_DatasetTypes();

		/// <summary>
		/// The dataset is described by a data element interface, and the created dataset comes back
		/// as IDataset.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IDataset CreateDataset([In][MarshalAs(UnmanagedType.Interface)] IDEDataset DataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset get_DatasetByID([In] esriDatasetType Type, [In] int DatasetID);

		/// <summary>
		/// The edit state is returned as a plain bool through the default marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsBeingEdited();

		// IDatasetContainer3 members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
