/*
 * Declares managed wrappers for COM classes, each bound by its Guid attribute to a class
 * identifier, so constructing one with new has COM create the native object behind it. Every
 * method is extern with InternalCall, so no managed logic runs here: the runtime routes each call
 * through the interface that declares it into the COM object, marshalling strings as BSTRs,
 * untyped objects as IUnknown or VARIANT, and typed parameters as interface pointers. The view and
 * top-level classes also raise events through COM connection points named in ComSourceInterfaces.
 * A typical path starts at a view query, moves into a feature set or cursor, and ends in
 * per-feature field access by index or name.
 */
namespace ESRI.ArcGIS.E2
{
	using ESRI.ArcGIS.esriSystem;
	/// <summary>
	/// Wrapper for the 3D view object; ClassInterfaceType.None means no extra class interface is
	/// generated, so every member here is reached through one of the listed interfaces, and
	/// IE2ViewEvents_Event supplies the six events at the end.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("EB71FB59-82DC-48D9-9366-D0DFE51ED7C4")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcGIS.E2.IE2ViewEvents\0\0")]
	public class E23DViewClass : E23DView, IE23DView, IE2ViewEvents_Event, IE2ObjectAdmin, IE2View, ISupportErrorInfo
	{
		/// <summary>
		/// Both coordinates are passed by value, so the call cannot change the caller's variables,
		/// and nothing is returned to confirm the move.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CenterAt(double longitude, double latitude);
		/// <summary>
		/// The three doubles are ref, unlike the out parameters of FromGlobeUnits, so C# requires
		/// the caller to assign all three before the call, and any value the native side writes
		/// replaces them; the bool result is the only other thing the call returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool LocateOnGlobe(int X, int Y, ref double longitude, ref double latitude, ref double elev);
		/// <summary>
		/// The feature comes back as a COM interface pointer wrapped as E2Feature; a null pointer
		/// from the native side arrives as a null reference, so check before using it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern E2Feature LocateFeature(int X, int Y);
		/// <summary>
		/// Returns one of the two points that SetLocation takes together, so reading both getters,
		/// changing one point and passing both back keeps the other point as it was.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern E2Point GetObserverLocation();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern E2Point GetTargetLocation();
		/// <summary>
		/// Takes both points in one call, so changing only one of them means first reading the
		/// other with its getter and passing it back unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLocation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] E2Point Observer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] E2Point Target);
		/// <summary>
		/// Maps one double to one double with no other argument, so callers pass nothing else that
		/// could steer the result; FromDisplayAltitude has the mirrored signature.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double ToDisplayAltitude(double altitudeInMeters);
		/// <summary>
		/// The three results are out parameters, so callers need not initialize them, in contrast
		/// to the ref doubles of LocateOnGlobe and ToMapPoint.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromGlobeUnits(double globeX, double globeY, double globeZ, out double longitude, out double latitude, out double elev);
		/// <summary>
		/// Same parameter layout as FromGlobeUnits with inputs and outputs swapped: three doubles
		/// in, three doubles out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToGlobeUnits(double longitude, double latitude, double elev, out double globeX, out double globeY, out double globeZ);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double FromDisplayAltitude(double displayAltitude);
		/// <summary>
		/// The name is marshalled as a BSTR and the result is a plain int rather than an interface,
		/// so the wrapper holds no COM reference to whatever that number identifies.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetSymbol([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SymbolName, int sizeInMeters);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		/// <summary>
		/// The route arrives as an IE2Geometry interface pointer, so any geometry wrapper that
		/// implements that interface can be passed; the duration is a whole number of seconds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FlyRoute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Geometry pGeometry, int timeInSeconds);
		/// <summary>
		/// Comes from IE2ObjectAdmin, like the other Initialize members in this namespace; pInfo is
		/// marshalled as IUnknown, so any COM object can be passed, and a managed object is handed
		/// over through a COM callable wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		/// <summary>
		/// Screen integers in, map doubles back through ref, so the caller must assign xCoord and
		/// yCoord before calling; FromMapPoint reverses the direction and returns ref ints instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToMapPoint(int X, int Y, ref double xCoord, ref double yCoord);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromMapPoint(double xCoord, double yCoord, ref int X, ref int Y);
		/// <summary>
		/// Takes the same IE2LayerDescription type that E2Class.AddLayer accepts, so the
		/// description used to add a layer is the kind of object passed here to remove it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2LayerDescription pLayerDescription);
		/// <summary>
		/// Takes the same three arguments as SearchFeatures but returns an E2FeatureSet, whose
		/// wrapper offers Next, Reset and GetEnvelope, so the results can be walked more than once
		/// and their extent can be read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern E2FeatureSet QueryFeatures([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Geometry pShape, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsWhereClause, esriE2SpatialRelationship eSpatialRel);
		/// <summary>
		/// Returns an E2FeatureCursor, whose wrapper offers only NextFeature, so it has no Reset; a
		/// second pass needs a new search, or QueryFeatures if the results must be rewound.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern E2FeatureCursor SearchFeatures([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Geometry pShape, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsWhereClause, esriE2SpatialRelationship eSpatialRel);
		/// <summary>
		/// Acts on one typed geometry; DoActionOnGeometries takes the same action enum with an
		/// untyped IUnknown for several geometries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DoActionOnGeometry(esriE2GeometryAction action, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Geometry pGeometry);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CopyViewToClipboard();
		/// <summary>
		/// The file name is marshalled as a BSTR, and the format comes from the enum rather than
		/// from the file name's extension.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ExportView(esriE2ExportFormat format, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ZoomToFullExtent();
		/// <summary>
		/// The layer is passed as a bare IUnknown, unlike RemoveLayer's typed description, so the
		/// compiler does not check what kind of object is supplied.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RefreshCache([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pLayerUnk);
		/// <summary>
		/// Both points are ref interface pointers, so the native side can replace the caller's
		/// references; after the call, read the variables again rather than keeping earlier copies.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TrackPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Point ppSceenPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Point ppMapPoint);
		/// <summary>
		/// The ref polyline can be replaced by the native side, so read the caller's variable again
		/// after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TrackPolyline([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Polyline ppPolyline);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TrackPolygon([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Polygon ppPolygon);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TrackEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Envelope ppEnvelope);
		/// <summary>
		/// Returns a vector through the same E2Polyline type that TrackPolyline uses, so a caller
		/// cannot tell the two results apart by type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TrackVector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Polyline ppVector);
		/// <summary>
		/// A tracked circle comes back as an E2Polygon, so code that handles polygons also receives
		/// circles.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TrackCircle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Polygon ppCircle);
		/// <summary>
		/// The geometries travel as an untyped IUnknown, so the compiler gives no check of the
		/// collection's type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DoActionOnGeometries(esriE2GeometryAction action, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pGeometries);
		/// <summary>
		/// Member of ISupportErrorInfo; the interface id is passed by reference, and the In
		/// attribute means the Guid is marshalled only into the call and not copied back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
		/// <summary>
		/// Adding the first handler to any of these events makes the runtime connect a sink to the
		/// COM object's connection point for the source interface named above; removing handlers
		/// goes through the same route.
		/// </summary>
		public virtual extern event IE2ViewEvents_OnLayerAddedEventHandler OnLayerAdded;
		public virtual extern event IE2ViewEvents_OnLayerDeletedEventHandler OnLayerDeleted;
		public virtual extern event IE2ViewEvents_OnLayerReorderedEventHandler OnLayerReordered;
		public virtual extern event IE2ViewEvents_OnSelectionChangedEventHandler OnSelectionChanged;
		/// <summary>
		/// OnStartDraw and OnFinishDraw form a pair around drawing, so work done in one handler can
		/// be finished in the other.
		/// </summary>
		public virtual extern event IE2ViewEvents_OnStartDrawEventHandler OnStartDraw;
		public virtual extern event IE2ViewEvents_OnFinishDrawEventHandler OnFinishDraw;
	}

	/// <summary>
	/// The type library marks this class dual, so its interface can be called through IDispatch as
	/// well as directly; unlike most classes here it does not implement IE2ObjectAdmin and has no
	/// Initialize member.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("88FA55F5-160B-4C5B-9999-4154AC9A5AD9")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public class E2APIResourceManagerClass : E2APIResourceManager, IE2APIResourceManager
	{
		/// <summary>
		/// The enum picks the resource, and the three strings are marshalled as BSTRs; passing null
		/// for any of them sends a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetString(esriE2APIStringRes eE2APIStringRes, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsStr1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsStr2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsStr3);
		/// <summary>
		/// Takes an IE2 pointer, an enum for the box type and the message, and returns an int;
		/// E2Class.MessageBox has a similar shape but takes a title instead of the IE2 pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int ShowGenericDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2 pE2, esriE2MessageBoxType eType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsMessage);
	}

	/// <summary>
	/// Implements IE2Result, IE2PlaceResult and IE2AddressResult, so one object can be handed to
	/// code that expects any of those three result interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("82CBB2DB-30A2-4532-8527-DE7F54DBAA0E")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public class E2AddressResultClass : E2AddressResult, IE2Result, IE2ObjectAdmin, IE2PlaceResult, IE2AddressResult
	{
		/// <summary>
		/// Accepts any IE2Result, and this class itself implements IE2Result, so one address result
		/// can be added to another.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Result pResult);
		/// <summary>
		/// Removes by int position rather than by reference, so the caller must track the order in
		/// which results were added.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveResult(int index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		/// <summary>
		/// The single bool sets the window's visibility, so showing and hiding go through the same
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ShowPushpinWindow(bool bShow);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UpdatePushPin();
	}

	/// <summary>
	/// Top-level wrapper with four document and view events raised through the IE2Events source
	/// interface, plus the task, layer and document members of IE2 and IE2Admin.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("65CDE0C8-6455-4229-9D07-927DFC564C23")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcGIS.E2.IE2Events\0\0")]
	public class E2Class : E2, IE2, IE2Events_Event, IE2Admin, ISupportErrorInfo
	{
		/// <summary>
		/// The task context identifies the task, and the execution enum is passed with it; StopTask
		/// and StopTaskWithReason take the same context type to end it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ProcessTask([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2TaskContext pTaskContext, esriE2TaskExecution eTaskExecution);
		/// <summary>
		/// Stops by context without a reason; StopTaskWithReason takes the same context plus an
		/// esriE2TaskStopReason.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StopTask([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2TaskContext pTaskContext);
		/// <summary>
		/// Message and title are BSTRs and the int result is returned straight to the caller, so
		/// compare it against whatever values the chosen box type produces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int MessageBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsMessage, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsTitle, esriE2MessageBoxType Type);
		/// <summary>
		/// The bool flag goes along with the layer description; RemoveLayer on the view takes the
		/// same description type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2LayerDescription pLayerDescription, bool bIsResult);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnIdle();
		/// <summary>
		/// The string is marshalled as a BSTR; this and E2WriteToLog are the two text-output calls
		/// on this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void WriteDebugString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsTimerInfo);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RefreshSettings();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ManageTasksDoModal();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ManageLayersDoModal();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void E2WriteToLog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StopTaskWithReason([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2TaskContext pTaskContext, esriE2TaskStopReason StopReason);
		/// <summary>
		/// Takes only a reason, with no context, so it covers tasks without the caller naming each
		/// one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StopAllTasks(esriE2TaskStopReason StopReason);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ShutdownTaskThreads();
		/// <summary>
		/// The file name goes as a BSTR; OnDocumentOpen and OnDocumentClose below are the matching
		/// events for these document calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DocumentOpen([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DocumentClose();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DocumentSave();
		/// <summary>
		/// Same BSTR file-name parameter as DocumentOpen, unlike DocumentSave, which takes no
		/// argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DocumentSaveAs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
		/// <summary>
		/// Identifies the task by a full assembly name string rather than by an IE2TaskContext, so
		/// it can be called without holding the context object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AbortNetTask([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsTaskFullAssemblyName, esriE2TaskStopReason StopReason);
		/// <summary>
		/// The result is marshalled as a VARIANT, so the runtime turns it into the matching boxed
		/// .NET type, or null for an empty VARIANT; callers must check or cast the type before use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetConfigSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string settingName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
		/// <summary>
		/// Handlers added here are attached through the IE2Events connection point in the same way
		/// as the view events.
		/// </summary>
		public virtual extern event IE2Events_OnDocumentOpenEventHandler OnDocumentOpen;
		public virtual extern event IE2Events_OnDocumentCloseEventHandler OnDocumentClose;
		public virtual extern event IE2Events_OnViewChangedEventHandler OnViewChanged;
		public virtual extern event IE2Events_OnSkinChangedEventHandler OnSkinChanged;
	}

	/// <summary>
	/// Rectangle object; its coordinates are read and written as four doubles in xmin, ymin, xmax,
	/// ymax order.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("B7CEDCE7-B4B7-460F-BAEC-2EC88362946A")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public class E2EnvelopeClass : IE2Envelope, E2Envelope, IE2ObjectAdmin
	{
		/// <summary>
		/// All four values are ref, so each must be assigned before the call and may be
		/// overwritten; E2FeatureSet.GetEnvelope is one source of an envelope to read this way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetCoordinates(ref double dXMin, ref double dYMin, ref double dXMax, ref double dYMax);
		/// <summary>
		/// Same argument order as GetCoordinates, so values read there can be passed back here
		/// unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetCoordinates(double dXMin, double dYMin, double dXMax, double dYMax);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
	}

	/// <summary>
	/// Feature wrapper whose field accessors carry SpecialName, marking them as indexed property
	/// getters; from C# they are called as the get_ methods shown.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("0F5A9B6E-3902-4CE0-8B54-9493F405D100")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class E2FeatureClass : IE2Feature, E2Feature, IE2ObjectAdmin
	{
		/// <summary>
		/// Looks up by int position; FindField returns the int that this getter and the next two
		/// accept.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_FieldName(int index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_FieldAliasName(int index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern esriE2FieldType get_FieldType(int index);
		/// <summary>
		/// The index is marshalled as a VARIANT, unlike the int-only getters above, so any value a
		/// VARIANT can carry, such as a boxed int or a string, can be passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_FieldAccessible([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
		/// <summary>
		/// Same VARIANT index as get_FieldAccessible; the value comes back as a BSTR string
		/// whatever the field's type, which get_FieldType can report for an int index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_ValueAsString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
		/// <summary>
		/// Maps a name to the int index used by get_FieldName, get_FieldAliasName and
		/// get_FieldType.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FindField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
	}

	/// <summary>
	/// Forward-only results returned by the view's SearchFeatures; its only walking member is
	/// NextFeature.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("CC0D50B9-6A9F-45C6-A9C0-7B45C0274632")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class E2FeatureCursorClass : IE2FeatureCursor, E2FeatureCursor, IE2ObjectAdmin
	{
		/// <summary>
		/// Each call returns the next feature as an interface pointer; there is no reset, so a
		/// second pass needs a new cursor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern E2Feature NextFeature();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
	}

	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("6E0AEB23-9E7E-4014-B75B-E8CFE42FB649")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class E2FeatureSetClass : IE2FeatureSet, E2FeatureSet, IE2ObjectAdmin
	{
		/// <summary>
		/// Walks the set returned by the view's QueryFeatures; Reset below starts the walk again.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern E2Feature Next();
		/// <summary>
		/// Rewinds so that the next call to Next starts again, which the cursor class does not
		/// offer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		/// <summary>
		/// Returns an E2Envelope, whose coordinates are then read through GetCoordinates.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern E2Envelope GetEnvelope();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
	}

	/// <summary>
	/// Field lookup object marked dual, with no Initialize member; its two lookups match by name or
	/// by alias, like get_FieldName and get_FieldAliasName on a feature.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("9A9E7902-1563-44E2-AB0A-723CFD798CB7")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class E2FieldsClass : E2Fields, IE2Fields
	{
		/// <summary>
		/// Searches by field name and returns an int position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FindField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Same int result as FindField, but the search matches the alias name instead of the field
		/// name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FindFieldByAliasName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
	}
}
