/*
 * Declares a one-method COM interface that takes a layer as an interface pointer. It returns a
 * sub-layer class name, converted from a BSTR into a managed string.
 */
using ESRI.ArcGIS.Carto;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{

[ComImport]
[Guid("28ED9066-8C14-44EF-B66E-F55F6ADC179A")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISchematicLayerTemplate
{

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSubLayerClassName([In][MarshalAs(UnmanagedType.Interface)]ILayer Layer);
}
}
