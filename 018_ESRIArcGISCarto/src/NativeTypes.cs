/*
 * Declares managed views of raster-related COM interfaces so .NET code can call native ArcGIS
 * Carto objects through their vtables. Each interface is marked ComImport with a fixed Guid and
 * the IUnknown layout, so the runtime finds it by interface ID and dispatches each call by the
 * member's position in the declaration. The interfaces keep no shared state of their own. The
 * MarshalAs attributes decide how strings, variants and interface pointers cross the boundary.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Each set-only property fills one setter slot, and slots follow declaration order, so
	/// reordering members here would send every later call to the wrong native method.
	/// </summary>
	[ComImport, Guid("9AD3E9E5-2FAE-47FA-A7E3-4F3A64176517")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterLayerExport3 : IRasterLayerExport2
	{
		[DispId(1610678272)]
        IRasterLayer RasterLayer { set; }
		[DispId(1610678273)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent { set; }
		void SetSize(int cx, int cy);
		[DispId(1610678275)]
        bool Force2RGB { set; }
		[DispId(1610678276)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { set; }
		/// <summary>
		/// Both strings go out as BSTRs, and the returned dataset arrives as a COM interface
		/// pointer wrapped in a runtime callable wrapper.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRasterDataset Export(ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace,
			[MarshalAs(UnmanagedType.BStr)] string newname,
			[MarshalAs(UnmanagedType.BStr)] string Format);
		[DispId(1610743808)]
        ESRI.ArcGIS.Geodatabase.IRasterStorageDef StorageDef { set; }
	}

	[ComImport, Guid("577F186F-7037-11D2-9F29-00C04F8ED1D7")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRGBRenderer 
	{
		/// <summary>
		/// The three band indices go in as separate ints, and QueryBandIndices hands them back
		/// through out parameters in the same red, green, blue order.
		/// </summary>
		void SetBandIndices(
			int redIndex,
			int greenIndex,
			int blueIndex);
		void QueryBandIndices(
			out int redIndex,
			out int greenIndex,
			out int blueIndex);
	}

	[ComImport, Guid("6F5322D1-3790-11D2-8D26-0000F8780535")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRenderer 
	{
		bool CanRender(ESRI.ArcGIS.Geodatabase.IRaster Raster);
		void Draw(
			ESRI.ArcGIS.Geodatabase.IRaster Raster, 
			ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase,
			ESRI.ArcGIS.Display.IDisplay pDisplay, 
			ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		void Update();
		void Copy(IRasterRenderer pSource);
	}

	[ComImport, Guid("36695416-2A62-4F24-A97C-5B60F40CF311")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRenderer2 
	{
		void RecreateRaster(
			ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset,
			ESRI.ArcGIS.Geodatabase.IRaster pRaster);
		void AdaptRaster(
			ESRI.ArcGIS.Geodatabase.IRaster pRaster);
	}

	[ComImport, Guid("0F3E50D0-3194-11D4-A66C-0008C7DF8989")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRendererClassInfo 
	{
		/// <summary>
		/// A class is picked by ClassIndex: numeric classes report a min and max range, and string
		/// classes report one input string, each with its output value.
		/// </summary>
		void QueryNumberClass(
			int ClassIndex, 
			out double MinValue,
			out double maxValue, 
			out int outValue);
		void QueryStringClass(
			int ClassIndex, 
			[MarshalAs(UnmanagedType.BStr)] out string inValue, 
			out int outValue);
	}

	[ComImport, Guid("7C84E06A-C743-11D4-B290-00508BCDC7C8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRendererMaker 
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IRasterRenderer CreateDefaultRasterRenderer(
			ESRI.ArcGIS.Geodatabase.IRaster pRaster);
	}

	[ComImport, Guid("F21306EC-F028-4325-AD52-52B616B81184")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRendererMaker2 
	{
		/// <summary>
		/// This has the same method name as IRasterRendererMaker, but it lives on a separate
		/// interface with its own Guid and takes a dataset rather than a raster, so the two never
		/// collide.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IRasterRenderer CreateDefaultRasterRenderer(
			ESRI.ArcGIS.Geodatabase.IRasterDataset pRasterDataset);
	}

	[ComImport, Guid("76877C54-C010-4550-A202-BC882196AF40")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRendererUpdate
	{
		void Update(IRasterLayer pRasterLayer);
	}

	[ComImport, Guid("9466D4E6-937D-40C6-8709-56EB94C3C9B5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterSpatialSelection 
	{
		/// <summary>
		/// The C# compiler fills in the defaults for the last two parameters at each call site, not
		/// the native method, so changing them only affects callers once they are recompiled.
		/// </summary>
		void Init(
			bool bInit,
            [MarshalAs(UnmanagedType.BStr)] string FileFullName = "0",
            esriRasterSelectionMaskFileFormat FileFormat = esriRasterSelectionMaskFileFormat.esriMaskImagineUncompress);
		void DrawSpatialSelection(
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, 
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// The rectangle is passed by reference as a pointer to the struct, and vBytes is
		/// marshalled as a VARIANT, so a managed array reaches native code as a VARIANT holding a
		/// SAFEARRAY.
		/// </summary>
		void MaskWriteBitmap(
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, 
			ref ESRI.ArcGIS.esriSystem.tagRECT pRect,
			esriRasterSelectionMaskOp op,
			[MarshalAs(UnmanagedType.Struct)] object vBytes, 
			bool byBits = false);
		void MaskReadBitmap(
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, 
			ref ESRI.ArcGIS.esriSystem.tagRECT pRect,
			[MarshalAs(UnmanagedType.Struct)] object vBytes, 
			bool byBits = false);
		/// <summary>
		/// vRects is marshalled as a VARIANT in the same way as the bitmap buffers, and op picks
		/// how the rectangles are combined with the existing mask.
		/// </summary>
		void MaskDrawPolyRect(
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, 
			[MarshalAs(UnmanagedType.Struct)] object vRects,
			esriRasterSelectionMaskOp op);
	}

	[ComImport, Guid("48BB9988-8250-11D3-ABA2-0008C73FCA1C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterStretch 
	{
		/// <summary>
		/// The property is written as explicit get_ and set_ methods, and the setter passes the
		/// double by reference with In, so native code receives a pointer to the caller's value.
		/// </summary>
		double get_BackgroundValues();
		void set_BackgroundValues([In] ref double pBkg);
	}

	[ComImport, Guid("75A23444-CEDF-4609-B92C-8D45617EBD3A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterStretchAdvancedLabels 
	{
		double get_LabelValue(int Index);
		void set_LabelValue(int Index, double Value);
	}

	[ComImport, Guid("8A248164-DE10-40BA-AB38-F324B65C8C65")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterTypeInfos
	{
		void Remove(int Index);
		void RemoveAll();
		void Add(IRasterTypeInfo pTypeInfo);
		void Insert(int Index, IRasterTypeInfo pTypeInfo);
	}

	[ComImport, Guid("279369A8-57DA-11D2-AAB1-00C04FA33416")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterUniqueValueRenderer 
	{
		/// <summary>
		/// Every member is keyed first by iHeading, then by iClass, and for values by a third
		/// iValue, so a class's values are read one by one for indices below get_ValueCount of the
		/// same heading and class.
		/// </summary>
		void set_ClassCount(int iHeading, int pCount);
		int get_ClassCount(int iHeading);
		void set_Symbol(
			int iHeading, 
			int iClass,
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Display.ISymbol get_Symbol(int iHeading, int iClass);
		void set_Label(int iHeading, int iClass,
			[MarshalAs(UnmanagedType.BStr)] string pLabel);
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Label(int iHeading, int iClass);
		void set_Description(
			int iHeading, 
			int iClass, 
			[MarshalAs(UnmanagedType.BStr)] string pDescription);
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Description(int iHeading, int iClass);
		/// <summary>
		/// Value crosses as a VARIANT, so a boxed number or string can be stored, and get_Value
		/// returns it the same way as a boxed object.
		/// </summary>
		void AddValue(
			int iHeading,
			int iClass,
			[MarshalAs(UnmanagedType.Struct)] object Value);
		void RemoveValues(
			int iHeading,
			int iClass);
		int get_ValueCount(int iHeading, int iClass);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value(int iHeading, int iClass, int iValue);
	}
}
