/*
 * Declares a COM interface with a start call that takes a display and two flags, and a call that
 * returns a feature and an element.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("158d86f6-0a72-488e-a448-ac0d86725af7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICoverageAnnotationSel
	{
		void StartGeneratingSelectedGraphics([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool withAttributes, [In] bool useGroupSymbolElement);

		/// <summary>
		/// The caller passes nothing in; the COM object sets both interface pointers through the
		/// out parameters.
		/// </summary>
		void NextSelectedFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
	}
}
