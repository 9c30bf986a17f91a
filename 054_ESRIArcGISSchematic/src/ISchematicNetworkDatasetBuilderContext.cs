/*
 * Declares a COM interface holding a single read-write Network Analyst layer reference. Both
 * accessors pass the INALayer as an interface pointer, and the setter's [In] marks the value as
 * flowing only to the native side.
 */
using ESRI.ArcGIS.NetworkAnalyst;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{

[ComImport]
[Guid("B8D0714F-01A2-4FCC-8FC4-75A75FA4D608")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISchematicNetworkDatasetBuilderContext
{

	[DispId(1610678272)]
	INALayer NetworkAnalystLayer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)]
	[param: In]
	[param: MarshalAs(UnmanagedType.Interface)]
	set; }
}
}
