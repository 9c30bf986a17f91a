/*
 * COM interface with the same Clear, Reset and NextValue members as IProductionRowData but no
 * Remove; NextValue hands back a field name and a VARIANT value.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("95C9E226-B6EA-4C45-847E-0775F1E9D883")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductionRowFilter
  {
    void Clear();
    void Reset();
    void NextValue([MarshalAs(UnmanagedType.BStr)] out string bstrFieldName, [MarshalAs(UnmanagedType.Struct)] out object varValue);
  }
}
