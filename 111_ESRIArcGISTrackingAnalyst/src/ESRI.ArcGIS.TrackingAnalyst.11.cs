/*
 * Declares managed wrappers for two COM classes and three enumerations of integer codes. Every
 * wrapper member is an extern InternalCall stub with no managed body, so the runtime forwards each
 * call to the COM object whose class ID is in the Guid attribute, and all state lives in that
 * object. The MarshalAs attributes fix how arguments cross the boundary: object parameters marked
 * Struct travel as VARIANTs, strings as BSTRs and interface parameters as COM interface pointers.
 * A failed call reaches managed code only as an exception raised by the interop layer. The enums
 * carry no behavior of their own.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{

	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;


	/// <summary>
	///An action for coordinate conversion.
	///</summary>
	[ComImport()]
	[Guid("F519BE46-3CF4-46CD-AE3F-C06B0BE2C845")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CoCoordinateConversionActionClass : ICoordinateConversionAction, CoCoordinateConversionAction, ESRI.ArcGIS.Carto.IAction, IActionEdit, IServAction, IPersistStream, IClone
	{
		
		//
		// Implementation of ICoordinateConversionAction interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Evaluate([In, MarshalAs(UnmanagedType.IUnknown)] object piObject, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarReturnedObjects);
		//
		// Implementation of IAction interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearCounts();
		/// <summary>
		/// No arguments or result cross the boundary here, so whatever this call changes stays
		/// inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefaultAction();
		/// <summary>
		/// The parent window handle crosses as a 32-bit int and the objects as an esriSystem ISet
		/// interface pointer; no managed code runs before the call reaches the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Edit([In] int hParentWindowHandle, [In, MarshalAs(UnmanagedType.Interface)] esriSystem.ISet piObjectSet);
		//
		// Implementation of IPersistStream interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load and Save both take the same esriSystem IStream interface, so data is written and
		/// read by the COM object itself in whatever layout it uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// The clear-dirty flag is an int rather than a bool, so callers pass 0 or a nonzero value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size bound comes back through an out _ULARGE_INTEGER struct, not a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		//
		// Implementation of IClone interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
		/// <summary>
		/// Assign, IsEqual and IsIdentical all take another IClone as an interface pointer; the
		/// bool results use default interop marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	    /// <summary>
	    /// This line and those through Version are explicit interface implementations, so they are
	    /// reachable only through an ESRI.ArcGIS.Carto.IAction reference, not through a
	    /// CoCoordinateConversionActionClass variable.
	    /// </summary>
	    extern ESRI.ArcGIS.Carto.enumActionCategory ESRI.ArcGIS.Carto.IAction.ActionCategory { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern string ESRI.ArcGIS.Carto.IAction.Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern bool ESRI.ArcGIS.Carto.IAction.ContinueProcessing { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// The counts declare only getters, so managed code can read them but not assign them;
	    /// their values are kept by the COM object.
	    /// </summary>
	    extern int ESRI.ArcGIS.Carto.IAction.EvaluationCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern int ESRI.ArcGIS.Carto.IAction.FilteredCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// IsEnabled, Label, StopProcessing, ActionCategory and Alias have both accessors, and each
	    /// accessor is a separate InternalCall into the COM object.
	    /// </summary>
	    extern bool ESRI.ArcGIS.Carto.IAction.IsEnabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern string ESRI.ArcGIS.Carto.IAction.Label { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern int ESRI.ArcGIS.Carto.IAction.ModifiedCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.Carto.IAction.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern int ESRI.ArcGIS.Carto.IAction.ProcessedCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.Carto.IAction.RulesDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool ESRI.ArcGIS.Carto.IAction.StopProcessing { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern int ESRI.ArcGIS.Carto.IAction.StopProcessingCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.Carto.IAction.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern double ESRI.ArcGIS.Carto.IAction.Version { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
namespace ESRI.ArcGIS.TrackingAnalyst
{

	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;


	/// <summary>
	///Extension object for tracking functionality including graphs.
	///</summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D53BF20F-24FB-11D4-B34C-00104BA2ABCC")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TAExtensionClass : ITrackingEnvironment, TAExtension, IExtensionConfig, ITemporalGraphs, IExtension
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();
        /// <summary>
        /// ProductName, Description and Name come back as BSTRs that the marshaler turns into
        /// managed strings.
        /// </summary>
        public virtual extern string ProductName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// The initialization data is passed by reference as a VARIANT and is marked In.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Struct)] ref object pInitializationData);
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Both the getter and the setter of State go straight to the COM object.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.esriExtensionState State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Setting the state goes through the host's extension manager rules.
		/// </summary>
		//
		// Implementation of ITemporalGraphs interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddGraph([In, MarshalAs(UnmanagedType.Interface)] ITemporalGraph piTemporalGraph);
		/// <summary>
		/// The index is a 16-bit short, so only values from -32768 to 32767 can be passed; which
		/// indexes are valid is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveGraph([In] short nIndex);
		//
		// Implementation of IExtension interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
		/// <summary>
		/// Startup passes its data by reference as a VARIANT, like Initialize. Shutdown takes and
		/// returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
	}
}
namespace ESRI.ArcGIS.TrackingAnalyst
{

	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;


	/// <summary>
	///Enumerated commands
	///</summary>
	public enum __MIDL___MIDL_itf_olb_0209_0001
	{
		/// <summary>
		/// The command codes are not contiguous: 100 and 103 are followed by 0x6A (106), 0x6D
		/// through 0x70 (109 to 112) and 0x72 (114), so code must not step through them by one.
		/// </summary>
		cmdSHUTDOWN = 100,
		cmdLISTALLCLIENTS = 103,
		cmdLISTALLDATASETDEFS = 0x6A,
		cmdCHECKINDATASETDEF = 0x6D,
		cmdREMOVEDATASETDEF = 0x6E,
		cmdCHECKOUTDATASETDEF = 0x6F,
		cmdUNDOCHECKOUTDATASETDEF = 0x70,
		cmdDISCONNECTBROKER = 0x72,
		cmdLOGDEBUG = 0x78,
		/// <summary>
		/// 130 is followed by 0x83 through 0x86, which are 131 to 134.
		/// </summary>
		cmdLISTLIBRARYBYCATEGORY = 130,
		cmdCHECKINLIBOBJECT = 0x83,
		cmdCHECKOUTLIBOBJECT = 0x84,
		cmdREMOVELIBOBJECT = 0x85,
		cmdUNDOCHECKOUTLIBOBJECT = 0x86,
		/// <summary>
		/// The next codes are 140, 150, 0x97 (151), 0x98 (152), 0x99 (153), 0x9B (155), 0x9D (157)
		/// and 190.
		/// </summary>
		cmdPLUGINCONFIGURE = 140,
		cmdSTOREACTIONS = 150,
		cmdRETRIEVEACTIONS = 0x97,
		cmdSETSECURITYPROVIDER = 0x98,
		cmdGETSECURITYPROVIDER = 0x99,
		cmdRETRIEVECFGINFO = 0x9B,
		cmdSTORECFGINFO = 0x9D,
		cmdVALIDATEUSER = 190,
		/// <summary>
		/// The tracking service codes step by two: 200, 0xCA (202), 0xCC (204), 0xCE (206) and 0xD0
		/// (208).
		/// </summary>
		cmdLISTTRACKINGSERVICES = 200,
		cmdCHECKINTRACKINGSERVICE = 0xCA,
		cmdREMOVETRACKINGSERVICE = 0xCC,
		cmdCHECKOUTTRACKINGSERVICE = 0xCE,
		cmdUNDOCHECKOUTTRACKINGSERVICE = 0xD0
	}


	/// <summary>
	///Debug message levels
	///</summary>
	public enum __MIDL___MIDL_itf_olb_0209_0002
	{
		/// <summary>
		/// The levels ascend with gaps (0, 2, 4, 6, 8) and then a step of one to 9, so a comparison
		/// of level &lt;= dbgINFO (4) would include 0, 2 and 4.
		/// </summary>
		dbgERROR = 0,
		dbgWARNING = 2,
		dbgINFO = 4,
		dbgINFO2 = 6,
		dbgINFO3 = 8,
		dbgINFO4 = 9
	}


	/// <summary>
	///Status Codes
	///</summary>
	public enum __MIDL___MIDL_itf_olb_0209_0003
	{
		/// <summary>
		/// The status codes are consecutive negative ints from -2147221488 to -2147221486. The enum
		/// has no Flags attribute and the values share most of their bits, so compare them as exact
		/// values, not as combinable flags.
		/// </summary>
		stsCLIENTCONNECTED = -2147221488,
		stsCLIENTDISCONNECTED = -2147221487,
		stsDSDChanged = -2147221486
	}
}
