using System;

namespace ESRI.ArcGIS.Client.WebMap
{
  /// <summary> 
  /// EventArgs for the Document.GetItemCompleted event.
  /// </summary>
  public class GetItemCompletedEventArgs : EventArgs
  {
    /// <summary>
    /// Creates a new instance of <see cref="GetItemCompletedEventArgs"/>.
    /// </summary>
    /// <param name="itemInfo">
    /// The <see cref="ESRI.ArcGIS.Client.WebMap.ItemInfo"/>.
    /// </param>
    /// <param name="error">
    /// The <see cref="System.Exception"/> encountered if there was a failure when
    /// attempting to get the information using the asynchronous request.
    /// </param>
    /// <param name="userState">
    /// Any user state associated with the call to
    /// <see cref="ESRI.ArcGIS.Client.WebMap.Document.GetItemAsync"/> that resulted
    /// in the event being fired.
    /// </param>
    internal GetItemCompletedEventArgs(ItemInfo itemInfo, Exception error, object userState)
    {
      // A non-null Error normally comes with a null ItemInfo, because both are set from a single
      // completion callback that passes only one of them.
      ItemInfo = itemInfo;
      Error = error;
      UserState = userState;
    }

    /// <summary>
    /// Gets the <see cref="ESRI.ArcGIS.Client.WebMap.ItemInfo"/>.
    /// </summary>
    public ItemInfo ItemInfo { get; private set; }

    /// <summary>
    /// Gets the <see cref="System.Exception"/> encountered if there was a failure
    /// when attempting to get the item using the asynchronous request.
    /// </summary>
    public Exception Error { get; private set; }

    /// <summary>
    /// Gets any user state associated with the call to 
    /// <see cref="ESRI.ArcGIS.Client.WebMap.Document.GetItemAsync"/> that resulted
    /// in the event being fired.
    /// </summary>
    public object UserState { get; private set; }
  }
}
