/*
 * Wraps a COM query-table dialog that shares the add-data dialog interfaces, so code written
 * against IAddDataDialog or IAddDataDialog2 can show either dialog. Show takes a parent window
 * handle and writes ok back.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("2E475C22-41BD-4CDA-BE0D-AF2D5AC69D7C")]
	public class AddQueryTableDialogClass : AddQueryTableDialog, IAddDataDialog, IAddDataDialog2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([ComAliasName("stdole.OLE_HANDLE"), In] int parentHWnd, ref bool ok);
		/// <summary>
		/// Write-only, so the document can be set but not read through this wrapper.
		/// </summary>
		extern IMxDocument IAddDataDialog2.Document
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Write-only in the same way as Document.
		/// </summary>
		extern IMap IAddDataDialog2.Map
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Explicit IAddDataDialog2 Show, reached by casting, and separate from the public Show.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAddDataDialog2.Show([ComAliasName("stdole.OLE_HANDLE"), In] int parentHWnd, ref bool ok);
	}
}
