namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;[ComImport, Guid("FDFEBD93-ED75-11D0-9A95-080009EC734B"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IQueryFilter
{
/// <summary>
/// Takes a field name as a BSTR.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
void AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
}
}
