/*
 * Delegate mirroring IWorkspaceEvents.OnRenameDataset, passing the dataset plus the old and new
 * names marshaled as BSTRs; ComVisible(false) hides it from COM.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IWorkspaceEvents_OnRenameDatasetEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDataset pDataset, [In, MarshalAs(UnmanagedType.BStr)] string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);
}
