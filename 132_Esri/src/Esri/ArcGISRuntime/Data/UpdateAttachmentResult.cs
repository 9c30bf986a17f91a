/*
 * Builds an attachment update result from a JSON dictionary by wrapping its nested
 * "updateAttachmentResult" entry as an AttachmentResult tied to the given core attachment.
 */
using System.Collections.Generic;


namespace Esri.ArcGISRuntime.Data
{
  internal sealed class UpdateAttachmentResult
  {
    UpdateAttachmentResult() { }
    public AttachmentResult Result { get; private set; }

    internal static UpdateAttachmentResult FromJsonDictionary(RuntimeCoreNet.CoreAttachment attachment, IDictionary<string, object> jsonDictionary)
    {
      // Either input being null yields null, while a dictionary lacking the key still yields an
      // object whose Result stays null.
      if (jsonDictionary == null || attachment == null)
        return null;

      UpdateAttachmentResult addAttachmentResult = new UpdateAttachmentResult();

      if (jsonDictionary.ContainsKey("updateAttachmentResult"))
      {
        addAttachmentResult.Result = AttachmentResult.FromJsonDictionary(
          attachment,
          jsonDictionary["updateAttachmentResult"] as IDictionary<string, object>);
      }
      return addAttachmentResult;
    }
  }
}
