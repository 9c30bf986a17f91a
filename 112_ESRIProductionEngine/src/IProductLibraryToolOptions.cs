/*
 * COM interface for an options object that Initialize hands a product library and a window handle,
 * followed by Apply or Cancel; EnvironmentChanged reports a flag back to the caller.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("EF9FA457-22A7-4EB0-86FE-E1602DDEBC51")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductLibraryToolOptions
  {
    void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [ComAliasName("stdole.OLE_HANDLE")][In] int Hwnd);
    void Apply();
    void Cancel();
    [DispId(1610678275)]
    bool EnvironmentChanged { get; }
  }
}
