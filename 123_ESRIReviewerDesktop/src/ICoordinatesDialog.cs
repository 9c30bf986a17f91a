/*
 * IUnknown-based COM contract for a dialog holding user-defined coordinate lists and a selected
 * coordinate mask, both readable and writable.
 */
using ESRI.Reviewer.Engine;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ESRI.Reviewer.Desktop
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("94333EF6-1113-4745-957C-5001E55B9528")]
	public interface ICoordinatesDialog
	{
		List<InputCoordinates> UserDefinedCoordinates { get; set; } 
		IRevCoordinateMask2 SelectedMask { get; set; }
	}
}
