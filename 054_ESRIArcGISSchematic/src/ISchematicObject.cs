/*
 * Declares a COM interface with one read-only Name property, whose BSTR result the runtime
 * converts into a managed string.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Schematic
{

[ComImport]
[Guid("79AE6386-1D47-4CDF-9CF3-F66357B2CEF3")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISchematicObject
{
	[DispId(1610678272)]
	string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

}
}
