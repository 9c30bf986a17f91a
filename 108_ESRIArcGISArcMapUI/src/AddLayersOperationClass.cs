/*
 * Wraps a COM undoable operation that adds layers to a map. AddLayer queues layers,
 * SetDestinationInfo chooses the map, position and group, and Do, Undo and Redo apply or reverse
 * the change. An undo stack can read get_CanUndo and get_CanRedo to see which step is allowed, and
 * get_MenuString to get its label.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("85B6B052-EA58-4E12-9C70-E2F9CC835EED")]
	public class AddLayersOperationClass : AddLayersOperation, IOperation, IAddLayersOperation
	{
		/// <summary>
		/// Comes back as a BSTR, which the marshaler turns into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MenuString();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_CanUndo();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_CanRedo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Do();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Undo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redo();
		/// <summary>
		/// Each layer crosses as an ILayer interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);
		/// <summary>
		/// pDestinationGroup is marshaled as a plain IUnknown, so any COM object can be passed,
		/// while atIndex is a plain int position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDestinationInfo(int atIndex, [MarshalAs(UnmanagedType.Interface)] IMap pDestinationMap, [MarshalAs(UnmanagedType.IUnknown)] object pDestinationGroup);

		// IOperation members, as the interface declares them.
		extern string IOperation.MenuString { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// Explicit IOperation getters, separate from the public get_ methods above.
		/// </summary>
		extern bool IOperation.CanUndo { get; }
		extern bool IOperation.CanRedo { get; }
	}
}
