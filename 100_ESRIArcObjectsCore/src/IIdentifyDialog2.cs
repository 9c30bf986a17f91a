/*
 * Declares a second identify-dialog interface with its own GUID that does not inherit
 * IIdentifyDialog. It queues a table row by OID, a layer point with a tolerance and a cancel
 * tracker, or a layer object at a location, and it can select a layer.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[ComImport, InterfaceType(1), TypeLibType(256), Guid("8329391F-1606-11D4-A69B-0008C7D3AE8D")]
	public interface IIdentifyDialog2
	{
		/// <summary>
		/// Two ITable pointers and an int OID are passed; how the second table is used is decided
		/// by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddTableIdentifyOID([In][MarshalAs(UnmanagedType.Interface)] ITable pSTable, [In][MarshalAs(UnmanagedType.Interface)] ITable pNewOIDCopyTable, [In] int OID);

		/// <summary>
		/// This overload is separate from IIdentifyDialog.AddLayerIdentifyPoint and adds an int
		/// Tolerance and a cancel tracker. The caller must cast to this interface to reach it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddLayerIdentifyPoint([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int X, [In] int Y, [In] int Tolerance, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);

		/// <summary>
		/// Object is marshalled as a bare IUnknown, so any COM object can be passed. Location is an
		/// IPoint interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddLayerIdentifyObject([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In][MarshalAs(UnmanagedType.IUnknown)] object Object, [In][MarshalAs(UnmanagedType.Interface)] IPoint Location);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
	}
}
