/*
 * Declares a one-method filter that judges a dataset and returns a bool.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("A21772E4-575C-4F74-A5AD-2FCE96597BDA")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDatasetFilter
  {
    #region Methods
    /// <summary>
    /// Receives the dataset as an IDataset. The returned bool is the filter's decision for that
    /// dataset.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
    #endregion

  }
}
