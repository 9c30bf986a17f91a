/*
 * Declares managed views of native COM interfaces for network analysis: loading cursor rows into
 * an analysis class, reading compact street directions per route, editing an analysis context,
 * handling its events, and adding or removing layers. Each interface is marked ComImport with an
 * IUnknown-based layout. The runtime calls the native object through its vtable in the order
 * members are declared here, and the Guid is the interface ID it requests when a COM object is
 * cast. No member has a managed body: InternalCall sends every call to the native implementation.
 * The three delegates near the end repeat the signatures of the event interface methods.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
	using System;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geodatabase;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// The layout is IUnknown-based, so members are bound by slot position, not by their DispId
    /// values. Moving, inserting or deleting a member shifts every later slot and makes calls reach
    /// the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("43580BF9-848B-4C66-B82B-A3BBA8D74E85")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INAClassLoader2 : INAClassLoader
	{
		/// <summary>
		/// Both accessors marshal the value as a COM interface pointer, so any object assigned here
		/// must expose INAClass through COM.
		/// </summary>
		[DispId(0x60010000)]
		INAClass NAClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(0x60010002)]
		INAClassFieldMap FieldMap { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(0x60010004)]
		INALocator Locator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// Both counters are ref with In and Out. The caller's values are sent in and the native
		/// values are copied back when the call returns, and C# requires both to be assigned before
		/// the call. The cursor supplies the rows, and the cancel tracker travels as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In, MarshalAs(UnmanagedType.Interface)] ICursor cursor, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, Out] ref int rowsInCursor, [In, Out] ref int rowsLocated);
		/// <summary>
		/// This method sits in the slot after Load whatever order callers use them in. The class
		/// name is sent as a BSTR and the context and cursor as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] INAContext Context, [In, MarshalAs(UnmanagedType.BStr)] string NAClassName, [In, MarshalAs(UnmanagedType.Interface)] ICursor cursor);
	}

	/// <summary>
	/// Every member is a getter, so a direction can only be read through this view.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("BA19E651-A488-44C1-9756-AE7205A5BF4E")]
	public interface INACompactStreetDirection 
	{
		[DispId(0x60010000)]
		double Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60010001)]
		double Time { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Each BSTR result becomes a new managed string, and the native string is released by the
		/// marshaler.
		/// </summary>
		[DispId(0x60010002)]
		string Text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(0x60010003)]
		string CompressedGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// A DateTime with no MarshalAs uses the default COM marshaling as an OLE DATE, which is a
		/// double counting days.
		/// </summary>
		[DispId(0x60010004)]
		DateTime ETA { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60010005)]
		esriDirectionsManeuverType ManeuverType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// The six base members are declared again with new before the added ones. A managed ComImport
	/// interface does not inherit its base's vtable slots, so this block must stay first and in the
	/// base's order for TurnAngle and the members after it to land in the right slots.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("DA05A217-AEDE-4F37-9E16-03DFFE44D7D1")]
	public interface INACompactStreetDirection2 : INACompactStreetDirection
	{
		[DispId(0x60010000)]
		new double Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60010001)]
		new double Time { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60010002)]
		new string Text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(0x60010003)]
		new string CompressedGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(0x60010004)]
		new DateTime ETA { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60010005)]
		new esriDirectionsManeuverType ManeuverType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60020000)]
		double TurnAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60020001)]
		double DepartBearing { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60020002)]
		double GeneralBearing { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Events comes back as an IArray interface pointer; the element types are not fixed by
		/// this declaration.
		/// </summary>
		[DispId(0x60020003)]
		IArray Events { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(0x60020004)]
		int StringCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// IndexerName makes the indexer's metadata name String instead of Item, so languages
		/// without C# indexer syntax see a String property that takes an index.
		/// </summary>
		[IndexerName("String")]
		[DispId(0x60020005)]
		string this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// SpecialName with the get_ prefix exposes this as the accessor of an indexed StringType
		/// property. It takes an index just as the String indexer does, but is declared as a method
		/// because C# cannot declare a second named indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		esriDirectionsStringType get_StringType([In] int Index);
	}

    /// <summary>
    /// Totals and the bounding envelope for a whole set of directions are read-only, and the
    /// envelope comes back as an IEnvelope interface pointer.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("DC8F49E9-7106-4496-8CE7-7CC7A45C6849")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INACompactStreetDirectionSummary
    {
        [DispId(0x60010000)]
        double TotalLength { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010001)]
        double TotalTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010002)]
        double TotalDriveTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010003)]
        IEnvelope Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// One route's directions: DirectionCount goes with the Direction indexer, and Summary holds
    /// the route's totals.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("6C3130B6-7383-4A40-9683-2FFC3DB9785D")]
    public interface INACompactStreetDirections 
    {
        [DispId(0x60010000)]
        int RouteID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010001)]
        string RouteName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010002)]
        int DirectionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The indexer is named Direction in metadata and returns each entry through the
        /// first-version interface, INACompactStreetDirection.
        /// </summary>
        [IndexerName("Direction")]
        [DispId(0x60010003)]
        INACompactStreetDirection this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60010004)]
        INACompactStreetDirectionSummary Summary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Execute receives the input as an ISet and takes an ITrackCancel, both passed as interface
    /// pointers.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("FD2ADB84-43C1-48E6-910E-8E2C7EBE63A9")]
    public interface INACompactStreetDirectionsAgent 
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In, MarshalAs(UnmanagedType.Interface)] ISet set, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
    }

    /// <summary>
    /// The second version adds unit, time attribute, language and container settings to the agent
    /// and repeats Execute with new.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("583BF59E-75C6-4EF8-9DFE-46B700623618")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INACompactStreetDirectionsAgent2 : INACompactStreetDirectionsAgent
    {
        [DispId(0x60010000)]
        esriNetworkAttributeUnits LengthUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x60010002)]
        string TimeAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60010004)]
        string Language { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Only a getter is declared, so the container can be read through this view but not
        /// replaced.
        /// </summary>
        [DispId(0x60010006)]
        INACompactStreetDirectionsContainer DirectionsContainer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Execute([In, MarshalAs(UnmanagedType.Interface)] ISet set, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
    }

    /// <summary>
    /// DirectionsCount goes with the Directions indexer, which returns one
    /// INACompactStreetDirections per entry.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("2C151265-5B78-4C27-BA3F-3071669538C2")]
    public interface INACompactStreetDirectionsContainer 
    {
        [DispId(0x60010000)]
        int DirectionsCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [IndexerName("Directions")]
        [DispId(0x60010001)]
        INACompactStreetDirections this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport]
    [Guid("83FB4CBE-4F5C-451E-89BA-DB9F01244F4F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAContextEdit
    {
        /// <summary>
        /// Initialize takes a name sent as a BSTR and an IDENetworkDataset. Bind takes an
        /// INetworkDataset and an IGPMessages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Bind([In, MarshalAs(UnmanagedType.Interface)] INetworkDataset pNetworkDataset, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages pGPMessages);

        /// <summary>
        /// Input and output objects are cleared through separate calls, each with no arguments and
        /// no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearInputNAObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearOutputNAObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ContextChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResultChanged();

        /// <summary>
        /// The class definition goes in as an interface pointer and the new INAClass comes back as
        /// one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        INAClass CreateAnalysisClass([In, MarshalAs(UnmanagedType.Interface)] INAClassDefinition classDef);

        /// <summary>
        /// In COM interfaces a bool is marshaled as VARIANT_BOOL by default, and that applies to
        /// this flag and the one StopEditing takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditing([In] bool withUndoRedo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopEditing([In] bool saveEdits);

        /// <summary>
        /// Start, stop, abort, undo and redo of edit operations are separate slots. HasUndos and
        /// HasRedos report through bool results rather than through any state on this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopEditOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortEditOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UndoEditOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedoEditOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasRedos();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasUndos();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsBeingEdited();
    }

    /// <summary>
    /// Both callbacks receive the context they concern as an interface pointer.
    /// </summary>
    [ComImport]
    [Guid("104CE731-36A2-4540-A037-F7C6274A4AD7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAContextEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNAContextUpdated([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNAResultUpdated([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("31BE77DB-E9D7-40BF-AD39-EB2DDC918492")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAContextEvents2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBindToNetworkDataset([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In, MarshalAs(UnmanagedType.Interface)] INetworkDataset previousNetworkDataset);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM. Its parameters match
    /// OnBindToNetworkDataset exactly, including the marshaling attributes.
    /// </summary>
    [ComVisible(false)]
    public delegate void INAContextEvents2_OnBindToNetworkDatasetEventHandler([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In, MarshalAs(UnmanagedType.Interface)] INetworkDataset previousNetworkDataset);

    /// <summary>
    /// The parameters match OnNAContextUpdated.
    /// </summary>
    [ComVisible(false)]
    public delegate void INAContextEvents_OnNAContextUpdatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

    /// <summary>
    /// The parameters match OnNAResultUpdated.
    /// </summary>
    [ComVisible(false)]
    public delegate void INAContextEvents_OnNAResultUpdatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

    /// <summary>
    /// The context is exposed through a single getter, with no setter.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("2D3DD96F-F647-478B-B989-B710539152D6")]
    public interface INAContextHelper
    {
        [DispId(0x60010000)]
        INAContext NAContext { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The layer type is written with its full namespace, Carto, because that namespace is not
    /// imported at the top of the namespace block.
    /// </summary>
    [ComImport]
    [Guid("667B776B-5905-4450-9C94-18B214ECE8FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INALayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer layer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer layer);

        /// <summary>
        /// Clear takes no layer, unlike Add and Delete, which each pass one ILayer as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
