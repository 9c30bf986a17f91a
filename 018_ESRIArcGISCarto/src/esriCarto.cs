/*
 * Declares managed views of unmanaged COM interfaces for layers, legends, layer descriptions and
 * layout images, so .NET code can call objects that the COM runtime creates. Each interface has a
 * fixed Guid and an IUnknown-based vtable layout, so calls are matched by slot order rather than
 * by name. Reordering members or changing signatures or marshaling attributes would call the wrong
 * native entry. The three description collections share one index-based Remove, RemoveAll, Add and
 * Insert pattern. The two layer factories return IEnumLayer enumerations.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Server;
	using System;
	using ESRI.ArcGIS.Output;
	using ESRI.ArcGIS.DataSourcesFile;
	
	
	/// <summary>
	/// ComImport means this type only describes a vtable. The Guid is the interface id requested
	/// through QueryInterface when a runtime callable wrapper is cast to this type.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("8533C65D-9AD3-4F5B-80B9-E0A50199DF2D")]
	public interface ILayerCacheInfos
	{
		/// <summary>
		/// Index is a position in the native list. A failing HRESULT from the COM object, such as
		/// for an out-of-range index, surfaces as a managed exception.
		/// </summary>
		void Remove([In] int Index);
		void RemoveAll();
		/// <summary>
		/// MarshalAs Interface passes the COM pointer for the typed ILayerCacheInfo interface
		/// rather than a bare IUnknown.
		/// </summary>
		void Add([In, MarshalAs(UnmanagedType.Interface)] ILayerCacheInfo pLayerCacheInfo);
		/// <summary>
		/// Index comes before the item here, while ILasDatasetLayer.InsertRenderer takes the
		/// renderer first.
		/// </summary>
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILayerCacheInfo pLayerCacheInfo);
	}

	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("825BA060-417B-4E88-BDAF-329C17411C5C")]
	public interface ILayerDescriptions
	{
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] ILayerDescription LayerDescription);
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILayerDescription LayerDescription);
	}

	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("40F79ABE-7492-46B4-A9B5-7146FDDC01E8")]
	public interface ILayerDrawingDescriptionFactory
	{
		/// <summary>
		/// Lets a caller test a layer before calling CreateLayerDrawingDescription with it.
		/// </summary>
		bool CanCreate([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
		/// <summary>
		/// The return attribute wraps the returned native interface pointer in a typed managed
		/// wrapper.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ILayerDrawingDescription CreateLayerDrawingDescription([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
	}
	
	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("A7EF0D8E-FBEF-4EE5-9378-65333B68D069")]
	public interface ILayerDrawingDescriptions
	{
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] ILayerDrawingDescription pLayerDrawingDescription);
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILayerDrawingDescription pLayerDrawingDescription);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("3141F307-38E2-11D1-8809-080009EC732A")]
	public interface ILegend : IMapSurround
	{
		/// <summary>
		/// These members are restated with new because, under IUnknown layout, .NET does not place
		/// inherited members in the derived interface's vtable, so base members have to be declared
		/// again in slot order.
		/// </summary>
		new void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);
		/// <summary>
		/// The changed result comes back through an out bool rather than a return value.
		/// </summary>
		new void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);
		void DelayEvents([In] bool delay);
		void Refresh();
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		void AddItem([In, MarshalAs(UnmanagedType.Interface)] ILegendItem Item);
		void InsertItem([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILegendItem Item);
		void RemoveItem([In] int Index);
		void ClearItems();
	}
	
	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("BDA426B2-A692-11D2-A300-080009B6F22B")]
	public interface ILayerEvents
	{
		void VisibilityChanged([In] bool currentState);
	}
	
	
	/// <summary>
	/// Matches the VisibilityChanged signature so it can serve as a managed handler.
	/// ComVisible(false) keeps it out of anything exported to COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void ILayerEvents_VisibilityChangedEventHandler([In] bool currentState);

	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("CC6D3D71-48B4-11D0-92D7-00805F7C28B0")]
	public interface ILayerFactory
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLayer LoadLayers();
		/// <summary>
		/// inputObject is marshaled as a raw IUnknown, so any COM object can be passed, and the
		/// factory's HRESULT decides whether it is accepted.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
	}

	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("CC527850-CEE4-11D5-A9E6-00104BB6FC1C")]
	public interface ILayerFactoryHelper
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLayer CreateLayersFromName([In, MarshalAs(UnmanagedType.Interface)] IName Name);
	}

	
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("A2BAAE2B-969B-11D2-AE77-080009EC732A")]
	public interface ILayerFields
	{
		/// <summary>
		/// C# interfaces cannot declare named indexed properties, so this indexed COM property is
		/// exposed as a get_ method.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IFieldInfo get_FieldInfo([In] int Index);
		/// <summary>
		/// FieldName is marshaled as a BSTR.
		/// </summary>
		int FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("536427DA-5354-491D-AE92-ABEBAA8BB05B")]
	public interface ILayerMasking
	{
		void ClearMasking([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("904BA065-AF13-40F4-A661-79B7BCFB989A")]
	public interface ILayoutImage : IImageResult
	{
		/// <summary>
		/// Each IImageResult property is restated with its DispId. byte[] without MarshalAs is
		/// marshaled as a SAFEARRAY, the default for arrays in COM interfaces.
		/// </summary>
		[DispId(1610678272)]
		new byte[] MimeData { get; }
		[DispId(1610678273)]
		new string URL { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678274)]
		new int Height { get; }
		[DispId(1610678275)]
		new int Width { get; }
		[DispId(1610678276)]
		new double ReferenceDPI { get; }
		[DispId(1610678277)]
		new string MimeType { [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("24AF7E56-75AF-4BA1-8AE3-42E953CF2C95")]
	public interface ILasDatasetLayer : ILayer
	{
		void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ISurface GetCurrentSurface();
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinRenderer GetRenderer([In] int Index);
		void AddRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);
		void InsertRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer, [In] int Index);
		/// <summary>
		/// Identifies the renderer by the object passed, while GetRenderer and InsertRenderer use
		/// an index.
		/// </summary>
		void DeleteRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);
		void ClearRenderers();
	}
}
