/*
 * Declares COM interop interfaces from the ArcGIS geodatabase extensions so managed code can call
 * native objects: two enumerators that return LAS point batches, a table interface, a building
 * classifier and a class-code statistics reader. Each interface is imported with ComImport as an
 * IUnknown-based vtable interface, so calls go through slots in the order the members are
 * declared. The managed side implements nothing here. Callers obtain these interfaces by casting
 * native COM objects, and every call crosses into native code, where HRESULT failures surface as
 * exceptions.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Because the interface is IUnknown-based, the native object is reached by vtable slot, so
	/// moving, adding or removing a member here shifts every later slot and makes calls land on the
	/// wrong native method.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("41A9EA2B-B551-4987-A354-7FD3FE6DFC5E")]
	
	public interface IEnumLasPoint
	{
		void Reset();
		/// <summary>
		/// The caller passes in the intensity, file-index and point-ID collections as existing
		/// objects; the call receives references to them rather than creating new ones. The
		/// returned count comes back through pPointCount.
		/// </summary>
		void Next([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		/// <summary>
		/// Same batch shape as Next, with one extra out slot for an integer attribute value;
		/// NextAttrDbl and NextAttrRGB32 below differ only in that slot's type.
		/// </summary>
		void NextAttrLong([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, out int pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		void NextAttrDbl([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, out double pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		void NextAttrRGB32([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] out RGB32 pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		/// <summary>
		/// Takes a caller-supplied IArray, and the point count is reported separately through
		/// pPointCount.
		/// </summary>
		void NextLasInfo([MarshalAs(UnmanagedType.Interface)] IArray pInfo, out int pPointCount);
	}
	/// <summary>
	/// The derived interface repeats every base member with new, in the base order, ahead of its
	/// own members. .NET does not place inherited members into an IUnknown interface's vtable, so
	/// these repeats fill the first slots that the native object expects.
	/// </summary>
	[ComImport]
	[Guid("F1E00BFF-12AE-447C-B6B8-A2CF9D0BCAA7")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	
	public interface IEnumLasPoint2 : IEnumLasPoint
	{
		/// <summary>
		/// This property sits in the first slots of the derived interface, ahead of the repeated
		/// base methods, so its getter and setter come first in the vtable.
		/// </summary>
		[DispId(1610678272)]
		esriLasAttributeType Attribute
		{
			get;
			[param: In]
			set;
		}
		new void Reset();
		new void Next([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		new void NextAttrLong([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, out int pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		new void NextAttrDbl([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, out double pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		new void NextAttrRGB32([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] out RGB32 pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		new void NextLasInfo([MarshalAs(UnmanagedType.Interface)] IArray pInfo, out int pPointCount);
		/// <summary>
		/// Adds a second out value, an integer, next to the RGB32 value, after the repeated base
		/// slots.
		/// </summary>
		void NextAttrColor([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] out RGB32 pRGB, out int pNIR, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
		/// <summary>
		/// Unlike NextLasInfo, this takes an integer selector before the caller-supplied array.
		/// </summary>
		void NextLasInfoExt([In] int lasAttributes, [MarshalAs(UnmanagedType.Interface)] IArray pInfo, out int pPointCount);
	}
	/// <summary>
	/// Only the members declared here are mapped for this interface; their order defines its slots
	/// after those of ITemporalTable.
	/// </summary>
	[ComImport]
	[Guid("A677AB63-2FB8-11D5-B7E2-00010265ADC5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	
	public interface IInternalTable : ITemporalTable
	{
		/// <summary>
		/// The name is marshalled as a BSTR, so the runtime allocates a COM string for the duration
		/// of the call.
		/// </summary>
		int FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(1610678273)]
		ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		void AddField([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		void DeleteField([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRow CreateRow();
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRow GetRow([In] int OID);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();
		int RowCount([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Search([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Insert([In] bool useBuffering);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ISelectionSet Select([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
		[DispId(1610678284)]
		bool HasGeometry { get;
		}
		[DispId(1610678285)]
		string GeometryColumnName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter marshals the managed string as a BSTR, like the getter's return value.
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Takes a COM interface pointer to a data message and returns an integer result from the
		/// native side.
		/// </summary>
		int AddRow([In] [MarshalAs(UnmanagedType.Interface)] IDataMessage piDataMessage);
	}
	/// <summary>
	/// Every member returns void and takes only settings or files, so configuration has to be
	/// stored in the native object before Classify is called.
	/// </summary>
	[ComImport]
	[Guid("55DD787C-8645-40DA-ADC9-BEF738C21FCB")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	
	public interface ILasBuildingClassification
	{
		void SetEmpty();
		void SetClassificationOption([In] esriLasClassificationOption option);
		void SetMinRoofArea([In] double areaInSquareMeters);
		void SetMinBuildingHeight([In] double heightInMeters);
		/// <summary>
		/// Sets a height and a class code together in one call; SetBelowRoofOptionAndClassCode
		/// likewise pairs a flag with a code.
		/// </summary>
		void SetMaxHeightAboveRoofAndClassCode([In] double heightInMeters, [In] int code);
		void SetBelowRoofOptionAndClassCode([In] bool bClassify, [In] int code);
		void SetSubFiles([In] [MarshalAs(UnmanagedType.Interface)] ILongArray pLasFiles);
		/// <summary>
		/// Both flags are passed straight to the native classifier.
		/// </summary>
		void Classify([In] bool bReuseExistingBuilding, [In] bool bCalculateStats);
	}
	/// <summary>
	/// Unlike IEnumLasPoint2, only GetIntensityRange is repeated with new. It comes last, after the
	/// properties declared here.
	/// </summary>
	[ComImport]
	[Guid("7CA1CC09-C7FB-457B-BF6F-B63F07C734A8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	
	public interface ILasClassCodeStatistics2 : ILasClassCodeStatistics
	{
		[DispId(1610678272)]
		int ClassCode { get;
		}
		/// <summary>
		/// The count is returned as a double rather than an int, as are the synthetic and key point
		/// counts below.
		/// </summary>
		[DispId(1610678273)]
		double PointCount { get;
		}
		[DispId(1610678274)]
		double SyntheticPointCount { get;
		}
		[DispId(1610678275)]
		double KeyPointCount { get;
		}
		[DispId(1610678276)]
		IEnvelope Extent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Both bounds come back through out parameters in one call.
		/// </summary>
		new void GetIntensityRange(out int pMin, out int pMax);
	}
}
