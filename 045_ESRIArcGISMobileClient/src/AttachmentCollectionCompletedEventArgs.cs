#if !WindowsCE
#define SILVERLIGHT
#endif
#if !SILVERLIGHT
using System;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Provides data on the completion of an attachment collection.
  /// </summary>
  public class AttachmentCollectionCompletedEventArgs : EventArgs
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="AttachmentCollectionCompletedEventArgs"/> class.
    /// </summary>
    public AttachmentCollectionCompletedEventArgs()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AttachmentCollectionCompletedEventArgs"/> class.
    /// </summary>
    public AttachmentCollectionCompletedEventArgs(AttachmentCollectionCompletedStatus status)
    {
      Status = status;
    }

    /// <summary>
    /// Gets or sets the status of the attachment collection.
    /// </summary>
    public AttachmentCollectionCompletedStatus Status { get; set; }
  }
}
#endif
