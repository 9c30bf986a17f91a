/*
 * Binds a managed class to a creatable COM geoprocessing function, giving access to its names,
 * parameter descriptions, dialog CLSID, help and metadata paths, a licence check, validation and
 * execution. No member has managed code: each one is extern with InternalCall and is forwarded to
 * the native instance created from the Guid. Parameter values travel to both Validate and Execute
 * as one IArray alongside an environment manager. Execute adds a cancel tracker and a message
 * object, and those passed-in objects are its only way to hand information back.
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
	/// The Guid determines which native class this wrapper creates. With no generated class
	/// interface, the members are used through IGPFunction, and FCanCreate permits creation.
	/// </summary>
	[ComImport]
	[Guid("AAA122C4-739B-447A-B442-5976C4E3ADF7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPLayersToKMLClass : GPLayersToKML, IGPFunction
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
		/// Returned as a plain int without marshaling attributes. The string getters, by contrast,
		/// are marshaled as BSTRs.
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
		/// The licence decision is made by the native object. The wrapper only returns its result
		/// as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLicensed();

		/// <summary>
		/// The renderer comes back as a VARIANT converted to object, so its runtime type is not
		/// fixed by this signature and needs checking before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetRenderer([In, MarshalAs(UnmanagedType.Interface)] IGPParameter pParam);

		/// <summary>
		/// Returns the validation messages as an IGPMessages interface. Callers read those messages
		/// to learn whether the values passed, and updateValues is forwarded unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessages Validate([In, MarshalAs(UnmanagedType.Interface)] IArray paramvalues, [In] bool updateValues, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);

		/// <summary>
		/// Produces no return value. Results, progress and cancellation flow only through the
		/// interface references supplied as arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages message);

		#endregion
	}
}
