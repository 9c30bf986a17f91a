/*
 * Thin COM proxy: creating it instantiates the native class with this Guid, and its two extern
 * getters read the type identifier and a text description from that object without any managed
 * logic in between.
 */
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable, which is what lets callers use `new` on this
	/// ComImport class.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("3B4A9F32-D220-4D75-8127-12F2E8C14445")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class IMSMetadataDocumentNativeTypeClass : IMSMetadataDocumentNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		/// <summary>
		/// Interface-marshaled return, exposed as a UID wrapper.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// BSTR result converted to a managed string by the interop marshaler.
		/// </summary>
		public virtual extern string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
	}
}
