/*
 * Declares four page notifications with no parameters. They carry no data, so a listener must read
 * the page's new state itself.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("83BD34E5-CE3B-11D1-876E-0000F8751720")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPageEvents
	{
		void PageUnitsChanged();
		void PageSizeChanged();
		void PageMarginsChanged();
		void PageColorChanged();
	}
}
