/*
 * Declares the base sketch calls: adding a point with optional undo, refreshing, finishing a part
 * or the whole sketch, and modifying it.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("6D3A6F67-9115-11D1-8461-0000F875B9C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditSketch
	{
		void AddPoint([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] bool allowUndo);

		void RefreshSketch();

		void FinishSketch();

		void FinishSketchPart();

		void ModifySketch();
	}


}
