/*
 * Declares a COM interface with two Boolean checks; both take a parent workspace name and a
 * replica name, with the strings crossing COM as BSTRs.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("059A0B29-8D46-475F-A4D8-77F220EC2CBB")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IReplicaValidation
  {
    /// <summary>
    /// Besides the parent and replica, this check takes a second workspace name to compare against.
    /// </summary>
    System.Boolean ValidateReplicaPair([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName parentDB, [In][MarshalAs(UnmanagedType.BStr)] System.String replicaName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkOutDB);
    /// <summary>
    /// This check takes a delta file name as a BSTR and an esriCheckInSourceType value instead of a
    /// second workspace.
    /// </summary>
    System.Boolean ValidateDeltaFile([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName parentDB, [In][MarshalAs(UnmanagedType.BStr)] System.String replicaName, [In][MarshalAs(UnmanagedType.BStr)] System.String deltaFileName, [In][ComAliasName("ESRI.ArcObjects.Core.esriCheckInSourceType")] esriCheckInSourceType sourceType);
  }
}
