/*
 * Declares a COM interface, bound through its GUID, with one call that takes no arguments and
 * returns nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("a7e2342a-ab31-4134-b9cb-7b25e4bdd9ec")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IConvertFDOAnnoToCoverageAnno
	{
		void ConvertAnnotation();
	}
}
