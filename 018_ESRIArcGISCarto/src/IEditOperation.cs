/*
 * Binds a COM edit operation whose Do, Undo and Redo are called by vtable slot, so their order
 * here must stay as declared.
 */
using ESRI.ArcGIS.SystemUI;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("68F3A204-5DEE-11D2-8901-00805F1525F4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditOperation : IOperation
	{
		void Do();

		void Undo();

		void Redo();
	}


}
