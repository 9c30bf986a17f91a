/*
 * Declares a COM filter with one method, CanApply, which reports as a bool whether a rule applies
 * for the given schematic builder.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("3BAEA23D-9486-4680-810D-C54EA50EA610")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicRuleFilter
	{
		[DispId(1610678277)]
		[TypeLibFunc(1024)]
		bool CanApply([In][MarshalAs(UnmanagedType.Interface)] ISchematicBuilder SchematicBuiler);
	}
}
