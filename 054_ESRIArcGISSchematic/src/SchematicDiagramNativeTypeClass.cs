/*
 * Wraps a creatable COM class that describes a native type through INativeType. Its two read-only
 * properties forward to the COM object: one returns a UID interface pointer and the other a
 * description converted from a BSTR.
 */
namespace ESRI.ArcGIS.Schematic
{
/// <summary>
/// With ClassInterfaceType.None, the two properties are reached through INativeType. There is no
/// generated class interface.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("5CEEDB38-7B60-4C41-A777-009141E434DD")]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class SchematicDiagramNativeTypeClass : SchematicDiagramNativeType, global::ESRI.ArcGIS.Geodatabase.INativeType
{
public virtual extern global::ESRI.ArcGIS.esriSystem.UID TypeID
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
get;
}

public virtual extern string Description
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
get;
}
}
}
