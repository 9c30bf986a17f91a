/*
 * Wraps a COM add-data dialog that is shown over a parent window and reports through ok whether
 * the user confirmed; IAddDataDialog2 also lets a caller set the target document and map.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B16C802C-4CBC-11D2-AE2A-080009EC732A")]
	public class AddDataDialogClass : AddDataDialog, IAddDataDialog, IAddDataDialog2
	{
		/// <summary>
		/// parentHWnd is a window handle passed as an OLE_HANDLE int, and the COM call writes ok
		/// back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([ComAliasName("stdole.OLE_HANDLE"), In] int parentHWnd, ref bool ok);
		/// <summary>
		/// Write-only, with no getter, so the document passed in cannot be read back through this
		/// wrapper.
		/// </summary>
		extern IMxDocument IAddDataDialog2.Document
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern IMap IAddDataDialog2.Map
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Explicit IAddDataDialog2 Show, reached by casting to that interface, with the same
		/// handle and ok rules as the public Show.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAddDataDialog2.Show([ComAliasName("stdole.OLE_HANDLE"), In] int parentHWnd, ref bool ok);
	}
}
