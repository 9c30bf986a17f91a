/*
 * Declares the interop surface for a GIS client library: five enums, each tagged with a COM
 * type-library Guid, and one COM-imported workspace factory class. The enums give fixed integer
 * values to user roles, service kinds, security modes, map units, index states and error codes.
 * The class has no managed logic. Each extern member is resolved by the runtime and forwarded to
 * the COM object, with arguments marshaled as BSTR strings, interface pointers or integer window
 * handles. Callers create the class with new, then open or inspect workspaces through its public
 * members or through the Geodatabase factory interfaces it implements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.GISClient{

	/// <summary>
	/// The Guid gives this enum a fixed identity in the type library, so its values must match the
	/// COM definition and must not be renumbered.
	/// </summary>
	[Guid("CB7B3EB1-99AD-4B7D-929F-60C06AC9ECCF")]
	public enum acUserRole
	{
		/// <summary>
		/// This is the only negative member, so a role value of -1 maps here rather than to the
		/// zero-valued default.
		/// </summary>
		acLegacyUser    = -1,
		acBrowser       = 0,
		acPublisher     = 1,
		acServiceAuthor = 2,
		acAdministrator = 3
	}

	/// <summary>
	/// Each value is explicit because the COM side compares raw integers, and reordering members
	/// would silently change what each number means.
	/// </summary>
	[Guid("0DE2378A-FFAE-4DC1-A213-90B706CF1F46")]
	public enum acServiceType
	{
		acMapService       = 0,
		acFeatureService   = 1,
		acMetadataService  = 2,
		acGlobeService     = 3,
		acWMSService       = 4,
		/// <summary>
		/// This value is last in the sequence; a new kind inserted before it would shift its
		/// number.
		/// </summary>
		acUnknownService   = 5
	}

	/// <summary>
	/// There are only two states, so zero (the default for an uninitialized field) means no
	/// restriction.
	/// </summary>
	[Guid("5007CF72-7BFF-4680-9151-1C4818F49DC8")]
	public enum acSecurityType
	{
		acSecurityNone  = 0,
		acSecurityGetFeaturesDisabled   = 1
	}

	/// <summary>
	/// Units are plain codes. No conversion factors live here, so callers must convert between them
	/// themselves.
	/// </summary>
	[Guid("0D7861F9-90B4-4F40-B4B3-52A2148AD7E5")]
	public enum acMapUnits
	{
		acDecimalDegrees = 0,
		acMeters         = 1,
		acFeet           = 2,
		acKilometers     = 3,
		acMiles          = 4

	}

	/// <summary>
	/// A value of 2 marks a failed indexing attempt, which is distinct from never having been
	/// indexed (0).
	/// </summary>
	[Guid("83F0B89A-472B-4070-918B-0ED7983035B4")]
	public enum acIndexStatus
	{
		acNotIndexed = 0,
		acIndexed    = 1,
		acIndexError = 2
	}

	/// <summary>
	/// These members hold failure codes that callers can compare against an exception's HResult
	/// when a client call fails.
	/// </summary>
	[Guid("148EF17A-706A-4584-9C4D-B4C2DE60E2B6")]
	public enum imsErrors
	{
		/// <summary>
		/// unchecked is required because 0x80040201 exceeds int.MaxValue. The cast wraps it to the
		/// negative int -2147220991, and without unchecked the constant conversion would not
		/// compile.
		/// </summary>
		IMS_E_ACCESS_DENIED             = unchecked((int)0x80040201),
		IMS_E_PROXY_AUTHENTICATION_FAILED = unchecked((int)0x80040202),
		IMS_E_UNABLE_TO_CONNECT         = unchecked((int)0x80040203),
		IMS_E_MISSING_URL               = unchecked((int)0x80040204),
		IMS_E_MISSING_SERVICENAME       = unchecked((int)0x80040205)
	}

	/// <summary>
	/// ComImport with this Guid makes new activate the matching COM class. ClassInterfaceType.None
	/// stops the runtime from generating a class interface, so callers reach members only through
	/// the declared interfaces or these extern methods.
	/// </summary>
	[ComImport]
	[Guid("BAC84D58-FA9D-11D3-9F48-00C04F79927C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class IMSWorkspaceFactoryClass : 
		IMSWorkspaceFactory, 
		ESRI.ArcGIS.Geodatabase.IWorkspaceFactory, 
		ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2
	{
		/// <summary>
		/// InternalCall with extern means the runtime supplies the body and dispatches to the COM
		/// object. hWnd is an OLE_HANDLE carried as a plain int, and the returned workspace is
		/// marshaled back as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Geodatabase.IWorkspace Open([In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Geodatabase.IWorkspace OpenFromFile([In, MarshalAs(UnmanagedType.BStr)]  string fileName, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Geodatabase.IWorkspaceName Create([In, MarshalAs(UnmanagedType.BStr)]  string parentDirectory, [In, MarshalAs(UnmanagedType.BStr)]  string Name, [In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
		/// <summary>
		/// The bool result is marshaled from the COM boolean, and fileNames is passed as an
		/// interface so the COM side can read the candidate names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool ContainsWorkspace([In, MarshalAs(UnmanagedType.BStr)]  string parentDirectory, [In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IFileNames fileNames);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Geodatabase.IWorkspaceName GetWorkspaceName([In, MarshalAs(UnmanagedType.BStr)]  string parentDirectory, [In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IFileNames fileNames);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.esriSystem.UID GetClassID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool IsWorkspace([In, MarshalAs(UnmanagedType.BStr)]  string fileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.esriSystem.IPropertySet ReadConnectionPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)]  string fileName);
		/// <summary>
		/// This is a method form of the description getter, and plural selects the singular or
		/// plural wording returned as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string get_WorkspaceDescription([In]  bool plural);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  ESRI.ArcGIS.Geodatabase.esriWorkspaceType get_WorkspaceType();
		/// <summary>
		/// workspaceNameCopy is an out parameter filled by the COM side, so its value should be
		/// relied on only when the call reports success.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool Copy([In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.BStr)]  string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IWorkspaceName workspaceNameCopy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool Move([In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.BStr)]  string destinationFolder);
		/// <summary>
		/// This block of members implements IWorkspaceFactory2 explicitly and is reachable only
		/// through a reference of that interface type. The signatures and marshaling mirror the
		/// public virtual members above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.Open([In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.OpenFromFile([In, MarshalAs(UnmanagedType.BStr)]  string fileName, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.Create([In, MarshalAs(UnmanagedType.BStr)]  string parentDirectory, [In, MarshalAs(UnmanagedType.BStr)]  string Name, [In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.ContainsWorkspace([In, MarshalAs(UnmanagedType.BStr)]  string parentDirectory, [In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IFileNames fileNames);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.GetWorkspaceName([In, MarshalAs(UnmanagedType.BStr)]  string parentDirectory, [In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IFileNames fileNames);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.GetClassID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.IsWorkspace([In, MarshalAs(UnmanagedType.BStr)]  string fileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.ReadConnectionPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)]  string fileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.get_WorkspaceDescription([In]  bool plural);
		/// <summary>
		/// This is the property form of the workspace type, with an InternalCall getter, for
		/// callers using IWorkspaceFactory2. get_WorkspaceType above serves as the public method
		/// form.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriWorkspaceType ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.WorkspaceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.Copy([In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.BStr)]  string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IWorkspaceName workspaceNameCopy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IWorkspaceFactory2.Move([In, MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName, [In, MarshalAs(UnmanagedType.BStr)]  string destinationFolder);
		/// <summary>
		/// OpenFromString is the only member in the class that opens a workspace from a connection
		/// string rather than from a property set or a file path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Geodatabase.IWorkspace OpenFromString([In, MarshalAs(UnmanagedType.BStr)]  string connectStr, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
	    /// <summary>
	    /// This explicit getter satisfies the WorkspaceType property of the base IWorkspaceFactory
	    /// interface, so code holding that interface type reaches it here.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.esriWorkspaceType ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.WorkspaceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
