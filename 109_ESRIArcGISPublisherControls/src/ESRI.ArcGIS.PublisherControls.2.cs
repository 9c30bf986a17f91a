/*
 * Declares managed views of existing COM dispatch interfaces for a globe document control, and for
 * its features, feature sets, cursors, layers and events, so .NET code can call into the native
 * objects. None of these types has a body: ComImport with each Guid binds the interface to the
 * native IID. Dual interfaces are called through vtable slots in declaration order, and late-bound
 * callers go through the DispIds, so both the member order and each DispId must match the server's
 * type library. Search methods take an ArcReaderSearchDef and return either an ARFeatureSet or an
 * ARFeatureCursor, and both yield ARFeature objects. Each method of the event interface has a
 * matching delegate.
 */
namespace ESRI.ArcGIS.PublisherControls
{
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Dispatch interface IARFeature
	/// </summary>
	[ComImport]
	[Guid("5DFD448F-1A56-4C52-AC4E-2C1CB3E87EC6")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IARFeature
	{
		/// <summary>
		/// The index is a plain int here, as in get_FieldAliasName and get_FieldType, while
		/// get_FieldAccessible and get_ValueAsString take their index as a VARIANT.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_FieldName([In] int index);

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_FieldAliasName([In] int index);

		[DispId(5)]
		esriARFieldType get_FieldType([In] int index);

		[DispId(6)]
		void ZoomTo();
		[DispId(7)]
		void CenterAt();
		[DispId(8)]
		void Flash();
		[DispId(9)]
		void Flicker();
		/// <summary>
		/// The color is an OLE_COLOR packed as 0x00BBGGRR in an int, so pure red is 0x000000FF
		/// (255) and pure blue is 0x00FF0000 (16711680).
		/// </summary>
		[DispId(13)]
		void Highlight([In] bool bHighlight, [In, ComAliasName("esriSystem.OLE_COLOR")] int color);
		/// <summary>
		/// MarshalAs Struct sends the object argument as a VARIANT, so this index is not restricted
		/// to an int. The bool result comes back as a VARIANT_BOOL and is converted by the
		/// marshaler.
		/// </summary>
		[DispId(14)]
		bool get_FieldAccessible([In, MarshalAs(UnmanagedType.Struct)] object index);

		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ValueAsString([In, MarshalAs(UnmanagedType.Struct)] object index);
	}

	/// <summary>
	/// Dispatch interface IARFeatureCursor
	/// </summary>
	[ComImport]
	[Guid("782FD13E-138C-4711-A2D0-9787567C2EFA")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IARFeatureCursor
	{
		/// <summary>
		/// Only NextARFeature is exposed here, with no Reset and none of the display operations
		/// that IARFeatureSet has.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeature NextARFeature();
	}

	/// <summary>
	/// Dispatch interface IARFeatureSet
	/// </summary>
	[ComImport]
	[Guid("F49F1221-E39F-4C07-ACFB-F61D2C6E6920")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IARFeatureSet
	{
		/// <summary>
		/// Item access (Next, Reset) sits alongside display operations for the whole set, which
		/// mirror those on IARFeature. Their DispIds differ from IARFeature's, so the two lists
		/// cannot be copied between interfaces.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeature Next();
		[DispId(4)]
		void Reset();
		[DispId(6)]
		void CenterAt();
		[DispId(7)]
		void Flash();
		[DispId(8)]
		void Flicker();
		[DispId(9)]
		void ZoomTo();
		[DispId(10)]
		void Highlight([In] bool bHighlight, [In, ComAliasName("esriSystem.OLE_COLOR")] int color);
	}

	/// <summary>
	/// Dispatch interface IARGlobe
	/// </summary>
	[ComImport]
	[Guid("9E5E80CF-2F1D-49C6-A73C-39308D1FBC61")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IARGlobe
	{
		/// <summary>
		/// Bookmark ids are passed as VARIANTs, and so is the id for PlayAnimation, while
		/// get_AnimationName takes an int index.
		/// </summary>
		[DispId(3)]
		void ZoomToBookmark([In, MarshalAs(UnmanagedType.Struct)] object vBookmarkID);
		[DispId(4)]
		void CenterAtBookmark([In, MarshalAs(UnmanagedType.Struct)] object vBookmarkID);
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_AnimationName([In] int index);

		[DispId(7)]
		void PlayAnimation([In, MarshalAs(UnmanagedType.Struct)] object vAnimationID);
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARLayer get_ARLayer([In] int index);

		[DispId(14)]
		void CenterAt([In] double longitude, [In] double latitude);
		/// <summary>
		/// The three doubles are in/out ref parameters, so C# requires them to be assigned before
		/// the call, and the server's values replace them afterwards. The bool result is a separate
		/// return value.
		/// </summary>
		[DispId(15)]
		bool GetSurfacePoint([In] int x, [In] int y, [In, Out] ref double longitude, [In, Out] ref double latitude, [In, Out] ref double elev);
		[DispId(16)]
		void ZoomToFullExtent();
		/// <summary>
		/// QueryARFeatures returns an ARFeatureSet and SearchARFeatures returns an ARFeatureCursor
		/// for the same kind of ArcReaderSearchDef. IARLayer declares the same pair.
		/// </summary>
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeatureSet QueryARFeatures([In, MarshalAs(UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeatureCursor SearchARFeatures([In, MarshalAs(UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeature LocateARFeature([In] int x, [In] int y);
		/// <summary>
		/// Uses the same longitude, latitude, elev triple that GetObserverLocation writes back
		/// through its ref arguments.
		/// </summary>
		[DispId(20)]
		void SetObserverLocation([In] double longitude, [In] double latitude, [In] double elev);
		[DispId(21)]
		void GetObserverLocation([In, Out] ref double longitude, [In, Out] ref double latitude, [In, Out] ref double elev);
	}

	/// <summary>
	/// Dispatch interface IARGlobeControl
	/// </summary>
	[ComImport]
	[Guid("FEB9D62A-961D-4D44-A18F-90619837DE03")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IARGlobeControl
	{
		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX id that OLE controls use for their About dialog.
		/// </summary>
		[DispId(-552)]
		void AboutBox();
		/// <summary>
		/// DefaultParameterValue("") lets C# callers omit sPassword, in which case an empty BSTR is
		/// sent. ReloadDocument handles its password the same way.
		/// </summary>
		[DispId(1)]
		void LoadDocument([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [Optional, In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string sPassword);
		[DispId(2)]
		void UnloadDocument();
		[DispId(3)]
		void ReloadDocument([Optional, In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string sPassword);
		[DispId(6)]
		bool CheckDocument([In, MarshalAs(UnmanagedType.BStr)] string sFilename);
		[DispId(8)]
		void PrintView();
		[DispId(9)]
		void CopyViewToClipboard();
		[DispId(10)]
		void ExportView([In] esriARExportFormat format, [In, MarshalAs(UnmanagedType.BStr)] string sFilename);
		/// <summary>
		/// Show defaults to true when omitted, and data is marshaled as a VARIANT.
		/// </summary>
		[DispId(17)]
		void ShowARGlobeWindow([In] esriARGlobeWindows win, [Optional, In, DefaultParameterValue(true)] bool Show, [Optional, In, MarshalAs(UnmanagedType.Struct)] object data);
		[DispId(19)]
		bool HasDocumentPermission([In] esriARDocumentPermissions docPermission);
		[DispId(23)]
		void Refresh();
	}

	/// <summary>
	/// Dispatch interface IARGlobeControlEvents
	/// </summary>
	[ComImport]
	[Guid("A37E6DAF-3647-4096-ABEE-1F75FDCD96EB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IARGlobeControlEvents
	{
		/// <summary>
		/// With InterfaceIsIDispatch, calls to an implementation arrive only through
		/// IDispatch::Invoke, so the DispIds, not member order, decide which method receives each
		/// event. PreserveSig keeps each void signature exactly as written.
		/// </summary>
		[PreserveSig]
		[DispId(1)]
		void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[PreserveSig]
		[DispId(2)]
		void OnDocumentLoaded([In, MarshalAs(UnmanagedType.BStr)] string sDocument);
		[PreserveSig]
		[DispId(3)]
		void OnDocumentUnloaded();
		[PreserveSig]
		[DispId(4)]
		void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		[PreserveSig]
		[DispId(5)]
		void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[PreserveSig]
		[DispId(6)]
		void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y);
		[PreserveSig]
		[DispId(7)]
		void OnKeyDown([In] int keyCode, [In] int shift);
		[PreserveSig]
		[DispId(8)]
		void OnKeyUp([In] int keyCode, [In] int shift);
		/// <summary>
		/// suppressAction is marshaled in and out, so the value a handler leaves in it is returned
		/// to the caller that raised the event.
		/// </summary>
		[PreserveSig]
		[DispId(9)]
		void OnAction([In] esriARAction action, [In, MarshalAs(UnmanagedType.Struct)] object data, [In, Out] ref bool suppressAction);
	}
	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM type export. Each of the nine mirrors one
	/// IARGlobeControlEvents method parameter for parameter, including OnAction's ref bool, so a
	/// sink can forward calls to them unchanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnActionEventHandler([In] esriARAction action, [In, MarshalAs(UnmanagedType.Struct)] object data, [In, Out] ref bool suppressAction);

	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnDocumentLoadedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sDocument);

	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnDocumentUnloadedEventHandler();

	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);

	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnKeyDownEventHandler([In] int keyCode, [In] int shift);

	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnKeyUpEventHandler([In] int keyCode, [In] int shift);

	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnMouseDownEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);

	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnMouseMoveEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);

	[ComVisible(false)]
	public delegate void IARGlobeControlEvents_OnMouseUpEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);

	/// <summary>
	/// Dispatch interface IARLayer
	/// </summary>
	[ComImport]
	[Guid("33DF9650-35B7-42F8-A7C9-9F8A1B53AA80")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IARLayer
	{
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeatureCursor SearchARFeatures([In, MarshalAs(UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
		/// <summary>
		/// The four extent values come back through ref doubles, so callers must initialize them
		/// first and read the results after the call.
		/// </summary>
		[DispId(14)]
		void GetExtent([In, Out] ref double xMin, [In, Out] ref double yMin, [In, Out] ref double xMax, [In, Out] ref double yMax);
		/// <summary>
		/// Returns the matches as an ARFeatureSet, where SearchARFeatures above returns them as an
		/// ARFeatureCursor.
		/// </summary>
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeatureSet QueryARFeatures([In, MarshalAs(UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
	}
}
