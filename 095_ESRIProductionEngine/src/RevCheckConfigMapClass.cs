/*
 * Declares a creatable COM wrapper for a map from string keys to IRevCheckConfig objects. Get, set
 * and remove by key are each forwarded by InternalCall to the native object bound to the Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("45E53B5A-4FBF-451C-A88B-B1F4280B55B1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevCheckConfigMapClass : RevCheckConfigMap, IRevCheckConfigMap
	{
		#region IRevCheckConfigMap Members

		/// <summary>
		/// The key is marshalled as a BSTR; the native object decides the result for a key that is
		/// absent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRevCheckConfig GetRevCheckConfig([In] [MarshalAs(UnmanagedType.BStr)] string sKey);

		/// <summary>
		/// The key and the config travel together as input-only arguments, the config as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetRevCheckConfig([In] [MarshalAs(UnmanagedType.BStr)] string sKey, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveRevCheckConfig([In] [MarshalAs(UnmanagedType.BStr)] string sKey);

		#endregion
	}
}
