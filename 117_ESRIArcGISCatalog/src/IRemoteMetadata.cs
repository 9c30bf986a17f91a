/*
 * Two-step COM interface for remote metadata. CreateChild builds a catalog object from server,
 * service and login strings plus a folder flag, and PublishDatasets sends a set of dataset names
 * to the remote side. Both calls go straight through the vtable to native code.
 */
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// An IUnknown-based interface, so the two methods must stay in this order to match the native
	/// vtable.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("9DF1041E-2F52-405E-B7B9-B736BA74340B")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRemoteMetadata
	{
		/// <summary>
		/// All five arguments are inputs; the four strings cross as BSTRs and isFolder as
		/// VARIANT_BOOL. The returned IGxObject is an interface pointer that the runtime wraps, and
		/// an error comes back as a COM exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IGxObject CreateChild([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string server, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Service, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [System.Runtime.InteropServices.In] bool isFolder);
		
		/// <summary>
		/// Takes an IEnumName enumerator as input and returns nothing, so the only signal of
		/// failure is a COM exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PublishDatasets([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names);
	}
}
