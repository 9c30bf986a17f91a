/*
 * Keeps a list of extension objects for a table, reached by integer index along with a count.
 * Callers can add extensions or remove them by index.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

	[ComImport]
	[Guid("5E0CB456-F494-4C34-9396-1197C3AFA734")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableExtensions
	{
		[DispId(1610678272)]
		int ExtensionCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Items come back as IUnknown-marshaled objects, so callers cast each one to the interface
		/// they expect.
		/// </summary>
		[DispId(1610678273)]
		[IndexerName("Extension")]
		object this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
		/// <summary>
		/// Removal goes by position, not by object, so the index must match the list as it stands
		/// at the time of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveExtension([In] int Index);
	}
}
