/*
 * Same shape as the other native-type proxies: a creatable COM class whose extern TypeID and
 * Description getters are served by the native object created from this Guid, with no state kept
 * in .NET.
 */
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// A separate Guid is the only thing that tells this class apart from its siblings at creation
	/// time; the member layout is the same.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("CADBA869-A488-4858-8431-B48A7A3371D8")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class IMSMetadataServiceNativeTypeClass : IMSMetadataServiceNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		/// <summary>
		/// Read-only; the UID wraps the returned interface pointer.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Read-only text, passed back as a BSTR.
		/// </summary>
		public virtual extern string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
	}
}
