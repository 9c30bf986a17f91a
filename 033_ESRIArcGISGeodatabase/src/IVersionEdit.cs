/*
 * Declares a COM interface for reconciling against a named version and posting to it, including a
 * partial post. Reconcile2 through Reconcile4 add flags for locking, aborting on conflicts,
 * child-wins and column-level handling.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geodatabase
{
  [ComImport, Guid("2393B65D-74D4-11D2-AAD9-00C04FA37585"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IVersionEdit
  {
    bool Reconcile([In, MarshalAs(UnmanagedType.BStr)] string VersionName);

    bool CanPost();

    void Post([In, MarshalAs(UnmanagedType.BStr)] string VersionName);

    /// <summary>
    /// Each numbered Reconcile method keeps the earlier method's parameters and appends more
    /// booleans.
    /// </summary>
    bool Reconcile2([In, MarshalAs(UnmanagedType.BStr)] string VersionName, [In] bool acquireLock);

    bool Reconcile3([In, MarshalAs(UnmanagedType.BStr)] string VersionName, [In] bool acquireLock, [In] bool abortIfConflicts);

    bool Reconcile4([In, MarshalAs(UnmanagedType.BStr)] string VersionName, [In] bool acquireLock, [In] bool abortIfConflicts, [In] bool ChildWins, [In] bool ColumnLevel);

    void SupportParentPreReconcile([In] bool enableReconcile);

    /// <summary>
    /// Takes an array of selection sets, not a version name, to pick the features to post.
    /// </summary>
    void PartialPost([In, MarshalAs(UnmanagedType.Interface)] IArray selectionSetsOfFeaturesToPost);
  }
}
