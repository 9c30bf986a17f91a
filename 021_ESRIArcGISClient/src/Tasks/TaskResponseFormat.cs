namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// A task's response format type.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Compatibility with 3rd part code.")]
  public enum TaskResponseFormat
  {
    /// <summary>
    /// JSON response format.
    /// </summary>
    Json,
    /// <summary>
    /// AMF Response format.
    /// </summary>
    Amf
  }
}
