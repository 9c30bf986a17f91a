/*
 * Declares a vtable COM interface through which mensuration results are pushed to a receiver.
 * UpdateMessage sends one message as five BSTR strings. UpdateResultList sends whole lists as
 * three string arrays plus a long array of selections, each passed as its own COM interface.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
  [ComImport, Guid("210ED094-AE87-44DE-B676-2F01C9958A8E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IMensurationResult
  {
    void UpdateMessage([In, MarshalAs(UnmanagedType.BStr)] string Type, [In, MarshalAs(UnmanagedType.BStr)] string comment, [In, MarshalAs(UnmanagedType.BStr)] string id, [In, MarshalAs(UnmanagedType.BStr)] string result, [In, MarshalAs(UnmanagedType.BStr)] string headline);

    void UpdateResultList([In, MarshalAs(UnmanagedType.Interface)] IStringArray pComments, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pIDs, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pTypes, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pSelections);
  }
}
