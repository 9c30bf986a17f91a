/*
 * Declares the managed binding of a native COM interface for searching and locking. SearchAndLock
 * returns a cursor, SelectAndLock returns a selection set, and AllLockedFIDs returns an ID set.
 * UnlockAllFeatures takes no filter, so it is the only release call this interface offers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[Guid("6FB36881-6399-4BD6-BE3D-B07033A79114")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILockedFeatureSearch
	{
		[DispId(1610678272)]
		IFIDSet AllLockedFIDs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Recycling is passed straight through as a bool to the native cursor call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor SearchAndLock([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter piQueryFilter, [In] bool Recycling);
		/// <summary>
		/// piSelectionContainer is a workspace passed with the selection type and option.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISelectionSet SelectAndLock([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter piQueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace piSelectionContainer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnlockAllFeatures();
	}
}
