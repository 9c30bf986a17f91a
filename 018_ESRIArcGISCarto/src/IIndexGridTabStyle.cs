/*
 * Declares a COM interface with one call, PrepareDraw, which gets a label string, a tab width as a
 * double and a grid axis enum before drawing.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;

	[Guid("CE41C50A-9DF9-11D2-AADE-000000000000")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IIndexGridTabStyle
	{
		// Methods:
		void PrepareDraw([In, MarshalAs(UnmanagedType.BStr)] string LabelValue, [In] double tabWidthPage, [In] esriGridAxisEnum axis);
	}
}
