/*
 * Declares one method, Detach, on a COM rule design interface bound through its IUnknown vtable.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("F11386DF-D11D-4B5B-8D80-05CD6FB7D2E5")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicRuleDesign
	{
		void Detach();
	}
}
