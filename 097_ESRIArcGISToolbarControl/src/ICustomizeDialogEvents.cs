/*
 * Declares the outgoing COM event interface of the customize dialog, with one notification when
 * the dialog starts and one when it closes, plus matching parameterless delegate types that are
 * hidden from COM.
 */
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("6f4ba70a-55c1-4061-a29a-f2bd9c6a0b61")]
	public interface ICustomizeDialogEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStartDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCloseDialog();
	}

	[ComVisible(false)]
	public delegate void ICustomizeDialogEvents_OnCloseDialogEventHandler();

	[ComVisible(false)]
	public delegate void ICustomizeDialogEvents_OnStartDialogEventHandler();
}
