/*
 * Wraps a COM symbol editor created from the Guid attribute's CLSID, and the runtime forwards its
 * single member to that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[Guid("61A77140-5307-11D2-97E2-0080C7E04196")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SymbolEditorClass : SymbolEditor, ISymbolEditor
	{
		/// <summary>
		/// Symbol is marshaled both in and out, so after the call the caller's variable may refer
		/// to a different ISymbol than the one passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool EditSymbol([In][MarshalAs(UnmanagedType.Interface)][Out] ref ISymbol Symbol, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
	}
}
