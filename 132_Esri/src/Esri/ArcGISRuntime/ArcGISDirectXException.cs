/*
 * Reports DirectX failures as a sealed, serializable exception that code outside the class can
 * only raise through HandleDxError.
 */
namespace Esri.ArcGISRuntime
{
  #region ArcGISDirectXException

  /// <summary>
  /// An exception thrown when a DirectX error has occured
  /// </summary>
  [System.Serializable]
  public sealed class ArcGISDirectXException : System.Exception
  {
    /// <summary>
    /// Never returns normally; it always throws, carrying the given message.
    /// </summary>
    internal static void HandleDxError(string errorMessage)
    {
      throw new ArcGISDirectXException(errorMessage);
    }

    private ArcGISDirectXException(string message) : base(message)
    { }

    /// <summary>
    /// Deserialization constructor, which rebuilds the exception from serialized state.
    /// </summary>
    private ArcGISDirectXException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
    { }
  }

  #endregion


}
