/*
 * Wraps a creatable COM dialog whose only members are DoModal for two interfaces. Each passes a
 * parent window handle as a 32-bit OLE_HANDLE and returns the object's boolean result.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using stdole;
	using System.Runtime;

	[Guid("463DDE70-A9ED-11D2-AAE6-000000000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class MarkerRotationDialogClass : MarkerRotationDialog, IRendererUIDialog, IRendererUIDialog2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int parentHWnd);
		/// <summary>
		/// A call through an IRendererUIDialog2 reference reaches this explicit declaration instead
		/// of the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IRendererUIDialog2.DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int parentHWnd);
	}
}
