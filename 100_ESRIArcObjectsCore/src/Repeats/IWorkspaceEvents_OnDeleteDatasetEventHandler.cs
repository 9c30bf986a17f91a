/*
 * Delegate with the same IDataset parameter as IWorkspaceEvents.OnDeleteDataset, hidden from COM
 * by ComVisible(false).
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IWorkspaceEvents_OnDeleteDatasetEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDataset pDataset);
}
