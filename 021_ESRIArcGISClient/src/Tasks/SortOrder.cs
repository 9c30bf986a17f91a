namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// Sort order types.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Compatibility with 3rd part code.")]
  public enum SortOrder
  {
    /// <summary>
    /// The records are sorted in ascending order.
    /// </summary>
    Ascending,
    /// <summary>
    /// The records are sorted in descending order.
    /// </summary>
    Descending
  }
}
