using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows.Input;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.FeatureService
{
  /// <summary>
  /// Helper class for supporting data contract.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal sealed class AttachmentInfos
  {
    /// <summary>
    /// Array of attachments info.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "attachmentInfos")]
    public ObservableCollection<AttachmentInfo> Infos { get; internal set; }
  }

  /// <summary>
  /// Represents general information about an attachment.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute]
  public sealed class AttachmentInfo
  {
    /// <summary>
    /// Owner fields are null until SetOwner is called; Delete cannot execute while layer or
    /// featureID is null.
    /// </summary>
    private FeatureLayer layer;
    private string featureID;
    private AttachmentInfos list;
    private DelegateCommand deleteCommand;

    /// <summary>
    /// Prevents a default instance of the <see cref="AttachmentInfo"/> class from being created.
    /// </summary>
    private AttachmentInfo()
    {
    }

    /// <summary>
    /// Sets the owning layer and featureID of this attachment on an AttachmentManager.
    /// </summary>
    /// <param name="layer">The layer.</param>
    /// <param name="featureID">The feature ID.</param>
    /// <param name="list">The list holding this attachment.</param>
    internal void SetOwner(FeatureLayer layer, string featureID, AttachmentInfos list)
    {
      this.featureID = featureID;
      this.layer = layer;
      this.list = list;
    }

    /// <summary>
    /// Gets the attachment ID.
    /// </summary>
    /// <value>The ID.</value>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
    public string ID
    {
      get;
      internal set;
    }

    /// <summary>
    /// Gets the MIME content type of the attachment (e.g. image/jpeg, application/pdf).
    /// </summary>
    /// <value>The type of the content.</value>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "contentType")]
    public string ContentType
    {
      get;
      internal set;
    }

    /// <summary>
    /// Gets the size (in bytes) of the attachment resource.
    /// </summary>
    /// <value>The size.</value>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "size")]
    public long Size
    {
      get;
      internal set;
    }

    /// <summary>
    /// Gets the attachment name.
    /// </summary>
    /// <value>The name.</value>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name
    {
      get;
      internal set;
    }

    /// <summary>
    /// Gets the uri of the attachment.
    /// </summary>
    public Uri Uri
    {
      get;
      private set;
    }

    /// <summary>
    /// Builds serviceUrl/objectID/attachments/ID, so ID must already be set; the token, when
    /// present, is added as a query parameter before proxy encoding.
    /// </summary>
    internal void SetUri(string serviceUrl, string objectID, string proxyURL, string token)
    {
      var uriString = string.Format("{0}/{1}/attachments/{2}", serviceUrl, objectID, ID);
      if (!string.IsNullOrEmpty(token))
      {
        Uri = new Uri(WebRequest.CreateUrl(uriString, string.Format("token={0}", token), proxyURL, false));
      }
      else
      {
        Uri = new Uri(WebRequest.ProxyEncodeUrlAsString(uriString, proxyURL, false));
      }
    }

    /// <summary>
    /// Gets the command that deletes this attachment.
    /// </summary>
    public ICommand Delete
    {
      get
      {
        if (deleteCommand == null)
        {
          deleteCommand = new DelegateCommand(
            (o) =>
            {
              // Only the first result is checked, because exactly one attachment ID is sent.
              layer.DeleteAttachment(featureID, new[] { ID },
                (result) =>
                {
                  if (result != null && result.Length > 0 && result[0].Success)
                  {
                    // Removing this entry from its list and clearing the owner fields makes the
                    // command report that it cannot execute.
                    list.Infos.Remove(this);
                    // resetting these is important because IsEnabled will be true if layer is non-null.
                    // we need to make sure no calls on a disposed FeatureLayer can happen
                    layer = null;
                    featureID = null;
                    deleteCommand.RaiseCanExecuteChanged();
                  }
                }, null);
            },
            (o) =>
            {
              // Execution requires an owner, a feature ID and a layer that supports attachments,
              // and the feature must be among the layer's loaded graphics.
              if (layer != null && !string.IsNullOrEmpty(featureID) && layer.LayerInfo != null && layer.LayerInfo.HasAttachments)
              {
                // Object IDs are compared as strings because featureID is stored as a string.
                var g = layer.Graphics.FirstOrDefault((_g) => Convert.ToString(_g.Attributes[layer.LayerInfo.ObjectIdField]) == featureID);
                if (g != null)
                {
                  return layer.IsDeleteAttachmentAllowed(g);
                }
              }
              return false;
            });
        }
        return deleteCommand;
      }
    }
  }

  /// <summary>
  /// Represents the result of updating an attachment.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute]
  public sealed class AttachmentResult
  {
    internal AttachmentResult() { }

    /// <summary>
    /// Gets the object ID of the attachment.
    /// </summary>
    /// <value>The object ID.</value>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "objectId")]
    public int ObjectID
    {
      get;
      internal set;
    }

    /// <summary>
    /// Gets the global id.
    /// </summary>
    /// <value>The global ID or null if the attachment had no global ID.</value>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "globalId")]
    public int? GlobalID
    {
      // Null when the service response has no global ID.
      get;
      internal set;
    }

    /// <summary>
    /// Gets a value indicating whether the update was a success.
    /// </summary>
    /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "success")]
    public bool Success
    {
      get;
      internal set;
    }
  }

  /// <summary>
  /// Helper class for supporting data contract.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal sealed class AddAttachmentResults
  {
    /// <summary>
    /// Result of the add.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "addAttachmentResult")]
    public AttachmentResult Result { get; internal set; }
  }


  /// <summary>
  /// Helper class for supporting data contract.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal sealed class UpdateAttachmentResults
  {
    /// <summary>
    /// Result of the update.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "updateAttachmentResult")]
    public AttachmentResult Result { get; internal set; }
  }


  /// <summary>
  /// Helper class for supporting data contract.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal sealed class DeleteAttachmentResults
  {
    internal DeleteAttachmentResults() { }

    /// <summary>
    /// Results from the delete.
    /// </summary>
    /// <value>The update results.</value>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "deleteAttachmentResults")]
    public AttachmentResult[] Results { get; internal set; }
  }
}
