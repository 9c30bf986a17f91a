/*
 * Wraps a creatable COM class so managed code can show its startup dialog modally over a given
 * parent window.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("CA691DD3-8A14-11D2-AE6C-080009EC732A")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class TemplateStartupDialogClass : TemplateStartupDialog, IStartupDialog
  {
	#region IStartupDialog members

	/// <summary>
	/// The parent window handle is passed as a plain 32-bit int tagged with the OLE_HANDLE alias.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void DoModal([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);

	#endregion
  }
}
