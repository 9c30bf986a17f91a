/*
 * Declares a COM interface that begins with Init, which takes enumerated names, an output
 * workspace name, a Boolean and an extraction type. It then exposes per-table flags addressed by
 * an integer index.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("3AFC1997-7A42-483B-9A6A-ECC00A3BA86A")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IReplicaDescription
  {
    void Init([In][MarshalAs(UnmanagedType.Interface)] IEnumName enumNames, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName OutputWSName, [In] System.Boolean ReuseSchema, [In][ComAliasName("ESRI.ArcObjects.Core.esriDataExtractionType")] esriDataExtractionType deType);
    /// <summary>
    /// These are written as explicit set_ and get_ methods rather than a C# indexed property, so
    /// callers pass the index as the first argument.
    /// </summary>
    void set_TableExcluded([In] System.Int32 Index, [In] System.Boolean exclude);
    System.Boolean get_TableExcluded([In] System.Int32 Index);
    System.Int32 FindTable([In][MarshalAs(UnmanagedType.Interface)] IName DatasetName);
    void AddDatasetNames([In][MarshalAs(UnmanagedType.Interface)] IEnumName DatasetNames);
    void set_IsPrivateTable([In] System.Int32 Index, [In] System.Boolean IsPrivate);
    System.Boolean get_IsPrivateTable([In] System.Int32 Index);
  }
}
