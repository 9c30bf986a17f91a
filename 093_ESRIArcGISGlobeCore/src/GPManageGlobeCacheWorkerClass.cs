/*
 * Wraps another creatable COM geoprocessing function behind the same IGPFunction member set:
 * identity and help getters, ParameterInfo, IsLicensed, GetRenderer, Validate and Execute. Every
 * member is declared extern with InternalCall, so each call is dispatched to the native object
 * created from the Guid, and the managed class holds no state of its own. Both Validate and
 * Execute receive parameter values as an IArray with an IGPEnvironmentManager. Execute also gets a
 * cancel tracker and a message object, which are the only channel for anything it reports back.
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
	/// The Guid selects the native class. ClassInterfaceType.None leaves IGPFunction as the access
	/// path, and FCanCreate makes the type creatable.
	/// </summary>
	[ComImport]
	[Guid("57172D9D-9F92-41FB-866C-1B813427610E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPManageGlobeCacheWorkerClass : GPManageGlobeCacheWorker, IGPFunction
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
		/// A plain 32-bit int crosses without special marshaling, so no MarshalAs is declared here.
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

		/// <summary>
		/// The native object decides the licence result. The wrapper passes it back as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLicensed();

		/// <summary>
		/// The VARIANT result is converted to object, so its managed type is known only at run time
		/// and should be checked before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetRenderer([In, MarshalAs(UnmanagedType.Interface)] IGPParameter pParam);

		/// <summary>
		/// Validation results arrive as an IGPMessages interface for the caller to read.
		/// updateValues and envMgr are forwarded unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessages Validate([In, MarshalAs(UnmanagedType.Interface)] IArray paramvalues, [In] bool updateValues, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);

		/// <summary>
		/// Returns nothing. The supplied message, TrackCancel and envMgr references are the only
		/// way results or cancellation pass between caller and native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages message);

		#endregion
	}
}
