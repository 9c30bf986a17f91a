/*
 * Declares a COM interface that saves a dataset under a new name into a given workspace in a named
 * format, and that asks whether a given format is accepted.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	[ComImport]
	[Guid("C7A92E97-597E-4A69-A872-29CB60B5E0DB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISaveAs
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDataset SaveAs([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] IWorkspace Workspace, [MarshalAs(UnmanagedType.BStr), In] string Format);

		/// <summary>
		/// The result comes back as a VARIANT_BOOL and is converted to bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanSaveAs([MarshalAs(UnmanagedType.BStr), In] string Format);
	}
}
