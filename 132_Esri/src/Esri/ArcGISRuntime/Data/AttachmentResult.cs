using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Data
{
  public sealed class AttachmentResult
  {
    #region Private ctor
    private AttachmentResult() { }
    #endregion

    #region ObjectID
    /// <summary>
    /// Gets the object ID that was assigned to the attachment (if it has been updated)
    /// </summary>
    public Int64 ObjectID { get; private set; }
    #endregion

    #region GlobalID
    /// <summary>
    /// Gets the global ID that was assigned to the attachment (if it has been updated)
    /// </summary>
    public Guid GlobalID { get; private set; }
    #endregion

    #region ParentID
    /// <summary>
    /// Gets the object ID of the feature to which this AttachmentResult belongs
    /// </summary>
    public Int64 ParentID { get; private set; }
    #endregion

    #region ParentGlobalID
    /// <summary>
    /// Gets the global ID of the feature to which this AttachmentResult belongs
    /// </summary>
    public Guid ParentGlobalID { get; private set; }
    #endregion

    #region Error
    /// <summary>
    /// Gets the AttachmentException which indicates why an edit operation failed
    /// (if it failed)
    /// </summary>
    public AttachmentException Error { get; private set; }
    #endregion

    #region FromJsonDictionary()
    /// <summary>
    /// Converts a JSON dictionary into an AttachmentResult
    /// </summary>
    /// <param name="attachment">The original CoreAttachment</param>
    /// <param name="jsonDictionary">The JSON dictionary which possibly contains an error</param>
    internal static AttachmentResult FromJsonDictionary(RuntimeCoreNet.CoreAttachment attachment, IDictionary<string, object> jsonDictionary)
    {
      // Returns null when either argument is null, so callers get no result rather than an
      // exception.
      if (jsonDictionary == null || attachment == null)
        return null;

      // get the result
      AttachmentResult result = AttachmentResult.FromCoreAttachment(attachment);
      if (result == null)
        return null;

      // read any assigned IDs
      if (jsonDictionary.ContainsKey("objectId"))
        result.ObjectID = System.Convert.ToInt64(jsonDictionary["objectId"], CultureInfo.InvariantCulture);

      if (jsonDictionary.ContainsKey("globalId") && jsonDictionary["globalId"] != null)
      {
        string globalID = System.Convert.ToString(jsonDictionary["globalId"], CultureInfo.InvariantCulture);
        // A missing, blank, unparsable or all-empty GUID keeps the GlobalID taken from the core
        // attachment.
        if (!string.IsNullOrWhiteSpace(globalID))
        {
          Guid gid;
          if (Guid.TryParse(globalID, out gid) && gid != System.Guid.Empty)
            result.GlobalID = gid;
        }
      }

      // check for any error
      if (jsonDictionary.ContainsKey("error"))
        result.Error = AttachmentException.FromJsonDictionary(jsonDictionary["error"] as IDictionary<string, object>);

      // return result
      return result;
    }
    #endregion

    #region FromCoreAttachments()
    /// <summary>
    /// Converts a CoreAttachment into an AttachmentResult
    /// </summary>
    /// <param name="attachment">The CoreAttachment to convert</param>
    /// <param name="exception">The error that should be included in the result</param>
    internal static AttachmentResult FromCoreAttachment(RuntimeCoreNet.CoreAttachment attachment, Exception exception = null)
    {
      // Returns null for a null attachment, so callers building lists may get null entries.
      if (attachment == null)
        return null;

      // create result
      var result = new AttachmentResult()
      {
        ObjectID = attachment.ID,
        ParentID = attachment.ParentID
      };

      // GUIDs stay Guid.Empty when the core value is null. The Guid(byte[]) constructor requires
      // exactly 16 bytes.
      if (attachment.GlobalID != null)
        result.GlobalID = new System.Guid(attachment.GlobalID.ToByteArray());

      if (attachment.ParentGlobalID != null)
        result.ParentGlobalID = new System.Guid(attachment.ParentGlobalID.ToByteArray());

      // add error, if any
      if (exception != null)
        result.Error = AttachmentException.FromException(exception);

      return result;
    }
    #endregion
  }
}
