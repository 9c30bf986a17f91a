/*
 * Declares a single-method COM interface that takes an IWorkspace and returns a bare IUnknown,
 * surfaced in .NET as object, so callers cast it to the interface they need.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [Guid("7E82A55F-637D-11D2-AAAF-00C04FA37849")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IESRIDataSourceCreate
      {
          [return: MarshalAs(UnmanagedType.IUnknown)]
          object CreateDataSource([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
      }
}
