/*
 * Gives managed code access to a creatable COM geoprocessing function: descriptive getters (names,
 * parameter info, dialog CLSID, full name, help and metadata) plus IsLicensed, GetRenderer,
 * Validate and Execute. Each member is an extern InternalCall, so the runtime sends every call to
 * the native object chosen by the Guid on the class, and nothing is computed in managed code.
 * Validate and Execute share the same shape of inputs, an IArray of parameter values with an
 * IGPEnvironmentManager. Execute further takes an ITrackCancel and an IGPMessages for the native
 * side to use during the run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GlobeCore
{
	/// <summary>
	/// The Guid identifies the native coclass behind this type. ClassInterfaceType.None routes
	/// access through IGPFunction, and FCanCreate lets the class be instantiated.
	/// </summary>
	[ComImport]
	[Guid("5A2F6188-FF8A-4F53-BCC1-1EAE36D55A37")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPManageGlobeCacheClass : GPManageGlobeCache, IGPFunction
	{
		#region Property Get Procedures

		#region Property Get Procedure for Name

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion

		#region Property Get Procedure for DisplayName

		public virtual extern string DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion

		#region Property Get Procedure for ParameterInfo

		public virtual extern IArray ParameterInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region Property Get Procedure for DialogCLSID

		public virtual extern UID DialogCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region Property Get Procedure for FullName

		public virtual extern IName FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region Property Get Procedure for HelpFile

		public virtual extern string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion

		#region Property Get Procedure for HelpContext

		/// <summary>
		/// An int getter needs no MarshalAs attribute. The surrounding string getters use BSTR
		/// marshaling and the object getters use interface marshaling.
		/// </summary>
		public virtual extern int HelpContext
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		#endregion

		#region Property Get Procedure for MetadataFile

		public virtual extern string MetadataFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion

		#endregion

		#region Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLicensed();

		/// <summary>
		/// Returns a VARIANT as object. The concrete type depends on what the native side puts in
		/// the variant, so callers should check it before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetRenderer([In, MarshalAs(UnmanagedType.Interface)] IGPParameter pParam);

		/// <summary>
		/// Returns an IGPMessages interface describing the check, rather than a simple flag.
		/// updateValues is handed to the native code as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessages Validate([In, MarshalAs(UnmanagedType.Interface)] IArray paramvalues, [In] bool updateValues, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);

		/// <summary>
		/// All four arguments are [In] interface references and the method returns void. The caller
		/// therefore gets output only through those objects, chiefly the message argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages message);

		#endregion
	}
}
