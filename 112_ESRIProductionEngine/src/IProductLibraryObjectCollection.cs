/*
 * COM collection of IProductLibraryObject items, read by integer index and extended through Add;
 * it is the type GetAllChildObjects returns.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{

  [ComImport()]
  [Guid("64EA6ECE-579E-4772-8977-35A1732771F0")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductLibraryObjectCollection
  {
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductLibraryObject Item([In] int lIndex);
    void Add([In][MarshalAs(UnmanagedType.Interface)] IProductLibraryObject ipObject);
  }
}
