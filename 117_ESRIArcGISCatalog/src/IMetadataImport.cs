/*
 * COM interface for an importer that mirrors IMetadataExport: the same name and default-file-name
 * getters, then Import, which reads from a source string into a metadata object. Because the
 * interface is IUnknown-based, callers bind by vtable slot, not by name.
 */
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// The Guid differs from the export interface by one digit, which is the only thing separating
	/// the two types' identities; do not copy one Guid over the other.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("E5FB4CEF-660C-11D3-A68B-0008C7D3AE50")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMetadataImport
	{
		/// <summary>
		/// Read-only BSTR name. The DispId matches the export interface, but vtable calls do not
		/// use it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Read-only default file name, marshaled as a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678273)]
		string DefaultFilename
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Source string first and destination metadata second, the reverse of Export. Swapping
		/// them by habit will not compile, because the parameter types differ.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Import([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string source, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IMetadata destination);
	}
}
