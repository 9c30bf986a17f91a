/*
 * COM interface for an exporter: a caller reads its display name and default file name, then hands
 * a metadata object and a destination string to Export. All three members are vtable calls into
 * native code. Import in IMetadataImport has the same layout but takes its arguments in the
 * opposite order.
 */
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// InterfaceIsIUnknown makes this a vtable-only interface, so the declaration order of members
	/// must match the native layout. Reordering or inserting a member sends calls to the wrong
	/// slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("E5FB4CF0-660C-11D3-A68B-0008C7D3AE50")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMetadataExport
	{
		/// <summary>
		/// Read-only display name, returned as a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Read-only suggested file name, returned as a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678273)]
		string DefaultFilename
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// The metadata object comes first and the destination string second. Both are input only,
		/// and any failure surfaces as a COM exception from the HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Export([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IMetadata source, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destination);
	}
}
