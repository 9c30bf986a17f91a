/*
 * Declares a COM interface that exposes a version's time stamp, returned as an object marshaled
 * from a VARIANT.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("151D2CF7-E20B-407D-9E03-98BD449AA4C5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IHistoricalVersion
{
[DispId(1610678272)]
object TimeStamp { [return: MarshalAs(UnmanagedType.Struct)] get; }
}
}
