/*
 * Wraps a creatable COM geoprocessing function so that managed code can read its descriptive
 * properties, check licensing, validate parameter values and run it. All getters and methods are
 * extern with InternalCall, so each call is carried out by the native object selected by the Guid
 * on the class. Validate and Execute both take the parameter values as an IArray plus an
 * IGPEnvironmentManager. Execute also receives an ITrackCancel and an IGPMessages object, so the
 * native code can act on those objects while it runs. ParameterInfo supplies the parameter
 * descriptions as another IArray.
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
	/// The Guid picks the native class. ClassInterfaceType.None means IGPFunction is the interface
	/// through which these members are reached, and FCanCreate makes the coclass creatable.
	/// </summary>
	[ComImport]
	[Guid("87B9673C-55E6-4BB7-80E4-3A54A06240F7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPKMLToLayerClass : GPKMLToLayer, IGPFunction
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
		/// HelpContext is a plain 32-bit integer, so it needs no MarshalAs, unlike the string and
		/// interface getters.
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
		/// The result is marshaled as UnmanagedType.Struct, a COM VARIANT. The managed type of the
		/// returned object therefore depends on the variant's content, and callers should test it
		/// before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetRenderer([In, MarshalAs(UnmanagedType.Interface)] IGPParameter pParam);

		/// <summary>
		/// updateValues is passed through as given. The outcome is returned as an IGPMessages
		/// interface for the caller to inspect, not as a boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessages Validate([In, MarshalAs(UnmanagedType.Interface)] IArray paramvalues, [In] bool updateValues, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);

		/// <summary>
		/// Execute has no return value and every argument is [In], so anything it produces reaches
		/// the caller only through the objects passed in, such as message, TrackCancel or envMgr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages message);

		#endregion
	}
}
