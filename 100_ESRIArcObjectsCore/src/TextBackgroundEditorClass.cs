/*
 * Wraps a creatable COM editor for a text background, which takes a text symbol for preview and a
 * parent window handle.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
	
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("8EC121B0-25C3-11D3-80DA-0080C79F0371")]
  public class TextBackgroundEditorClass : TextBackgroundEditor, ITextBackgroundEditor
  {
	#region ITextBackgroundEditor members

	/// <summary>
	/// textBackground is marshaled in and out by reference, so after the call the caller's variable
	/// may point to a different object than the one it passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool EditTextBackground([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ITextBackground textBackground, [In] [MarshalAs(UnmanagedType.Interface)] ITextSymbol previewSymbol, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);

	#endregion
  }
}
