/*
 * Declares a creatable COM helper that reads an IRevCheckConfig passed in from outside. It can
 * render the config's parameters as one string, list their names as an IEnumBSTR, or fetch a
 * single value as a VARIANT. Every call is forwarded by InternalCall to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D88532A7-44CF-4FDE-8641-6320F9F557C3")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevCheckParamsHelperClass : RevCheckParamsHelper, IRevCheckParamsHelper
	{
		#region IRevCheckParamsHelper Members

		/// <summary>
		/// The whole parameter set comes back as one BSTR string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCheckParamString([In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR GetCheckParamNames([In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);

		/// <summary>
		/// Unlike IRevCheckConfig.GetParameter, this takes the config as its first argument, so one
		/// helper instance can read many configs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetParameter([In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig, [In] [MarshalAs(UnmanagedType.BStr)] string bstrParamName);

		#endregion
	}
}
