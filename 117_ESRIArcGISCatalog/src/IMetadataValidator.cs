/*
 * Single-method COM interface that checks a property set and returns a pass or fail result
 * together with a text explanation filled in by the native side.
 */
namespace ESRI.ArcGIS.Catalog
{
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C9575F93-39E5-4CBA-BEF6-50E598CF058D")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMetadataValidator
	{
		/// <summary>
		/// The result marshals as VARIANT_BOOL. failureReasons is an out BSTR allocated by the
		/// callee and freed by the marshaler after it is copied to a string; the silent flag is
		/// passed in unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool Validate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [System.Runtime.InteropServices.In] bool silent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string failureReasons);
	}
}
