/*
 * COM interface over field-name and value pairs, with removal by name, Clear, Reset and NextValue,
 * which returns one pair through out parameters, the value as a VARIANT.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("79FC73FF-F2D5-424C-A1E3-2538FD8346F0")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductionRowData
  {
    void Remove([In][MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
    void Clear();
    void Reset();
    void NextValue([MarshalAs(UnmanagedType.BStr)] out string bstrFieldName, [MarshalAs(UnmanagedType.Struct)] out object varValue);
  }
}
