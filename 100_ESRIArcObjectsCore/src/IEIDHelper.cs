/*
 * Declares a COM interface, bound by GUID, that collects field names passed as BSTR strings and
 * builds an IEnumEIDInfo from an IEnumNetEID. Declaration order sets the vtable slots.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
      [Guid("212AD7B8-747A-11D4-A68D-0008C7D3BBFA")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IEIDHelper
      {
          void AddField([In, MarshalAs(UnmanagedType.BStr)] string Field);

          void ClearFields();

          [return: MarshalAs(UnmanagedType.Interface)]
          IEnumEIDInfo CreateEnumEIDInfo([In, MarshalAs(UnmanagedType.Interface)] IEnumNetEID netEIDs);
      }
}
