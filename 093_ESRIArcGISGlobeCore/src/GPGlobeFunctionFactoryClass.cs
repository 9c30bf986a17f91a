/*
 * Declares a managed class bound to a creatable COM object, through which callers read a factory's
 * CLSID, name and alias, look up a single function or function name by a string, and enumerate all
 * function names and environments. No member has a managed body: each is extern with InternalCall,
 * so the runtime forwards the call to the native object. String arguments and results cross as
 * BSTRs, and object results come back as COM interface references.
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
	/// The Guid selects the COM class that is created behind this type. With
	/// ClassInterfaceType.None no class interface is generated, so the members are reached through
	/// IGPFunctionFactory. FCanCreate marks the coclass as one that can be instantiated.
	/// </summary>
	[ComImport]
	[Guid("9E8CEDBD-FD6F-41D8-93A0-35207790BA08")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPGlobeFunctionFactoryClass : GPGlobeFunctionFactory, IGPFunctionFactory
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

		/// <summary>
		/// The lookup string is marshaled in as a BSTR. What is returned for a name the native
		/// object does not know is decided on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPFunction GetFunction([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPName GetFunctionName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Returns an enumerator interface rather than a managed collection, so callers step
		/// through it with the enumerator's own methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGPName GetFunctionNames();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGPEnvironment GetFunctionEnvironments();

		#endregion
	}
}
