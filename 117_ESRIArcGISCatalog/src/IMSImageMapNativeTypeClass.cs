/*
 * Proxy for a creatable COM class that reports a type identifier and a description; both getters
 * are extern and are forwarded to the native object created from the Guid, so the class holds no
 * managed state.
 */
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// The attribute order here differs from the sibling classes, but attribute order has no
	/// effect. Only the Guid selects which native class is created.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("D0032BA5-8CDA-490F-9E12-B662AACAFA39")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class IMSImageMapNativeTypeClass : IMSImageMapNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		/// <summary>
		/// Returned as a COM interface pointer wrapped as a UID.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Converted from a BSTR to a managed string on return.
		/// </summary>
		public virtual extern string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
	}
}
