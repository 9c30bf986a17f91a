/*
 * Declares a COM interface over a collection of index tags. One method finds a tag by name and
 * returns a position, two methods take an IXMLIndexTag pointer to add or remove a tag, and one
 * empties the collection. Calls pass through to the native object in slot order.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceType((System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown))]
	[System.Runtime.InteropServices.Guid("22715D9C-B744-453B-84E2-7CBEA383A70F")]
	[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
	public interface IXMLIndexTags
	{
		/// <summary>
		/// The position comes back through an out int rather than as the return value. A failing
		/// HRESULT shows up as an exception, not as a returned code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Find([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tagName, out int tagIndex);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IXMLIndexTag Tag);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IXMLIndexTag Tag);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAll();
	}
}
