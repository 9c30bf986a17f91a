/*
 * Exposes a second COM factory object with the same IGPFunctionFactory shape: identity properties
 * (CLSID, Name, Alias), single lookups by name and enumerations of names and environments. Every
 * member is extern with InternalCall, so the runtime dispatches each call to the native instance
 * created from the Guid on the class. Strings are passed as BSTRs and results return as interface
 * references.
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
	/// Only the Guid differs from the other factory wrapper, and it decides which native class is
	/// created. ClassInterfaceType.None leaves IGPFunctionFactory as the way in, and FCanCreate
	/// allows direct creation.
	/// </summary>
	[ComImport]
	[Guid("9E1F9858-9E47-4967-A1BE-6B7607C7180B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPGlobeServicesFunctionFactoryClass : GPGlobeServicesFunctionFactory, IGPFunctionFactory
	{
		#region Property Get Procedures

		#region Property Get Procedure for CLSID

		public virtual extern UID CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region Property Get Procedure for Name

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion

		#region Property Get Procedure for Alias

		public virtual extern string Alias
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion

		#endregion

		#region Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPFunction GetFunction([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Returns an IGPName interface for the given BSTR name rather than the function itself.
		/// GetFunction returns the IGPFunction for the same kind of name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPName GetFunctionName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGPName GetFunctionNames();

		/// <summary>
		/// Returns an enumeration of environment settings as an interface. The wrapper does no
		/// filtering or copying.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGPEnvironment GetFunctionEnvironments();

		#endregion
	}
}
