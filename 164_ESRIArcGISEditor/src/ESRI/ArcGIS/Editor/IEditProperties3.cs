// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
	/// <summary>
	/// The interface is IUnknown-bound (InterfaceType 1) and OLE Automation compatible (0x100); the
	/// three properties must keep this order to match the COM vtable.
	/// </summary>
	[ComImport, Guid("C50D8EF2-A081-4B54-A560-90C8A33A03DE"), InterfaceType((short)1), TypeLibType((short)0x100)]
	public interface IEditProperties3
	{
		/// <summary>
		/// Each flag is read and written independently and marshaled as a VARIANT_BOOL.
		/// </summary>
		bool AutoReconcileEditSessionWins { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		bool AutoReconcileConflictsByAttribute { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		bool AutoSaveChecksConflicts { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
}
