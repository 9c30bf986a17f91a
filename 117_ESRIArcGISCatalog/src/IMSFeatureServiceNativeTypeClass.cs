/*
 * Wraps a creatable COM class that describes one kind of native type: constructing it makes the
 * runtime create the native object named by the Guid, and each extern getter is forwarded to that
 * object, so no logic runs in .NET. The three read-only values are reached through the interfaces
 * listed on the class.
 */
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// ComImport with this Guid lets `new` create the COM object. ClassInterfaceType.None means no
	/// class interface is generated, so callers reach members through the implemented interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("43AE6140-AC20-497F-91B5-8BE40FA486EA")]
	public class IMSFeatureServiceNativeTypeClass : IMSFeatureServiceNativeType, ESRI.ArcGIS.Geodatabase.INativeType, ESRI.ArcGIS.Geodatabase.INativeTypeSearch
	{
		/// <summary>
		/// The identifier comes back as a COM interface pointer and is wrapped as a UID.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// The description arrives as a BSTR; the marshaler turns it into a managed string and
		/// frees the native copy.
		/// </summary>
		public virtual extern string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Read-only flag. With no MarshalAs on a COM call, bool marshals as a two-byte
		/// VARIANT_BOOL, not a four-byte Win32 BOOL.
		/// </summary>
		public virtual extern bool ExcludeChildren
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
