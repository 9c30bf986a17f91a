/*
 * Loads, deletes and edits one comment on a portal item over the portal's JSON web requests, each
 * operation offered both as a Task and as a callback method. Every request address comes from the
 * owning item's Id and this comment's Id. A load deserializes a second ArcGISPortalComment and
 * copies its data fields into this instance, then marks it initialized. Changing Id on an
 * initialized comment clears that data, so a later load or update starts from blank fields.
 * Created and CreationDate hold the same timestamp, kept in step by the serialization callbacks.
 */
using ESRI.ArcGIS.Client.Portal.DataContracts;
using ESRI.ArcGIS.Client.Portal.Utils;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client.Portal
{
  [DataContract()]
  public sealed class ArcGISPortalComment
  {
    /// <summary>
    /// Templates take the item Id as {0} and the comment Id as {1}; item "abc" and comment "c1"
    /// give "content/items/abc/comments/c1/delete" for deletion.
    /// </summary>
    private const string CommentUrlPath = "content/items/{0}/comments/{1}";
    private const string DeleteCommentUrlPath = "content/items/{0}/comments/{1}/delete";
    private const string UpdateCommentUrlPath = "content/items/{0}/comments/{1}/update";

    private string _id;

    /// <summary>
    /// The owning item is required because every request URL is built from its Id and its
    /// ArcGISPortal.
    /// </summary>
    public ArcGISPortalComment(ArcGISPortalItem portalItem)
    {
      if (portalItem == null)
        throw new ArgumentNullException("portalItem");
      ArcGISPortalItem = portalItem;
    }

    public Task<ArcGISPortalComment> InitializeTaskAsync(string commentId = null)
    {
      // Going through the Id setter means a changed Id clears previously loaded values before the
      // new fetch.
      if (commentId != null)
        Id = commentId;
      string url = ArcGISPortalItem.ArcGISPortal.UrlAppend(CommentUrlPath, ArcGISPortalItem.Id, Id);
      return
        WebRequestJson<ArcGISPortalComment>.GetData(ArcGISPortalItem.ArcGISPortal, url, false)
        .Finalize((result) =>
        {
          // InitFrom copies only the data fields from the deserialized instance; Id and the owning
          // item on this instance stay as they are, and Init then marks it initialized.
          InitFrom(result);
          Init(ArcGISPortalItem);
          return this;
        });
    }

    public void InitializeAsync(string commentId, Action<ArcGISPortalComment, Exception> callback)
    {
      if (commentId != null)
        Id = commentId;
      var sender = new WebRequestJson<ArcGISPortalComment>();
      string url = ArcGISPortalItem.ArcGISPortal.UrlAppend(CommentUrlPath, ArcGISPortalItem.Id, Id);
      sender.GetData(ArcGISPortalItem.ArcGISPortal, url, (result, error) =>
      {
        // With no result this instance keeps its current values and IsInitialized flag, but the
        // callback still receives it, together with the error.
        if (result != null)
        {
          InitFrom(result);
          Init(ArcGISPortalItem);
        }
        if (callback != null)
          callback(this, error);
      }, false);
    }

    internal void Init(ArcGISPortalItem arcGISPortalItem)
    {
      ArcGISPortalItem = arcGISPortalItem;
      IsInitialized = true;
    }

    public bool IsInitialized { get; set; }

    /// <summary>
    /// Copies the blank values of a fresh instance, so Owner and Comment become null, Created 0 and
    /// CreationDate the default DateTime; an uninitialized comment is left alone.
    /// </summary>
    private void ResetInitialize()
    {
      if (IsInitialized)
      {
        InitFrom(new ArcGISPortalComment(ArcGISPortalItem));
        IsInitialized = false;
      }
    }

    [DataMember(Name = "id", IsRequired = true)]
    public string Id
    {
      get { return _id; }
      set
      {
        // Assigning the same Id does nothing, so an initialized comment keeps its data; only a
        // real change clears it.
        if (_id != value)
        {
          ResetInitialize();
          _id = value;
        }
      }
    }

    public Task DeleteTaskAsync()
    {
      string url = ArcGISPortalItem.ArcGISPortal.UrlAppend(DeleteCommentUrlPath, ArcGISPortalItem.Id, Id);
      return
        WebRequestJson<OperationResult>.GetData(ArcGISPortalItem.ArcGISPortal, url, true)
        .ContinueWith(t =>
          {
            // A failed request or an error reported in the result is rethrown inside the
            // continuation, which faults the returned task.
            var error = ArcGISPortal.CheckError<OperationResult>(t);
            if (error != null)
              throw error;
          }, TaskContinuationOptions.ExecuteSynchronously)
          .FinalizeError();
    }

    public void DeleteAsync(Action<Exception> callback)
    {
      if (callback == null)
        throw new ArgumentNullException("callback");
      var sender = new WebRequestJson<OperationResult>();
      string url = ArcGISPortalItem.ArcGISPortal.UrlAppend(DeleteCommentUrlPath, ArcGISPortalItem.Id, Id);
      sender.GetData(ArcGISPortalItem.ArcGISPortal, url, (result, error) =>
      {
        // CheckError combines the transport error with any error in the result; the callback gets
        // null when both are absent.
        callback(ArcGISPortal.CheckError(result, error));
      }, true);
    }

    public Task UpdateTaskAsync(string comment)
    {
      Dictionary<string, string> parameters = new Dictionary<string, string>{{"comment", comment}};
      string url = ArcGISPortalItem.ArcGISPortal.UrlAppend(UpdateCommentUrlPath, ArcGISPortalItem.Id, Id);
      return
        WebRequestJson<CommentOperationResult>.GetData(ArcGISPortalItem.ArcGISPortal, url, parameters, true)
        .ContinueWith(t =>
        {
          var error = ArcGISPortal.CheckError(t);
          if (error != null)
            throw error;
          var result = t.Result;
          // Id must be assigned before Comment: if the server returns a different comment id, the
          // Id setter clears the loaded fields, and setting Comment afterwards keeps the new text
          // while Owner and CreationDate stay cleared.
          Id = result.CommentId;
          Comment = comment;

        }).FinalizeError();
    }

    public void UpdateAsync(string comment, Action<Exception> callback)
    {
      if (callback == null)
        throw new ArgumentNullException("callback");
      Dictionary<string, string> parameters = new Dictionary<string, string>{{"comment", comment}};
      var sender = new WebRequestJson<CommentOperationResult>();
      string url = ArcGISPortalItem.ArcGISPortal.UrlAppend(UpdateCommentUrlPath, ArcGISPortalItem.Id, Id);
      sender.GetData(ArcGISPortalItem.ArcGISPortal, url, parameters, (result, error) =>
      {
        error = ArcGISPortal.CheckError(result, error);
        if (error == null)
        {
          Id = result.CommentId;
          Comment = comment;
        }
        callback(error);
      }, true);
    }

    public ArcGISPortalItem ArcGISPortalItem { get; internal set; }

    [DataMember(Name = "owner")]
    public string Owner { get; internal set; }

    /// <summary>
    /// Raw numeric timestamp as exchanged with the portal; CreationDate is its DateTime form.
    /// </summary>
    [DataMember(Name = "created")]
    internal long Created { get; set; }

    [DataMember(Name = "comment")]
    public string Comment { get; internal set; }

    public DateTime CreationDate { get; internal set; }

    [OnDeserialized()]
    internal void OnDeserialized(StreamingContext ctx)
    {
      // Runs after deserialization, so every instance read from a response has CreationDate filled
      // in.
      CreationDate = DateSerializer.Deserialize(Created);
    }

    [OnSerializing()]
    internal void OnSerializing(StreamingContext ctx)
    {
      // Created is rewritten from CreationDate just before serialization, so CreationDate wins
      // over a stale Created value.
      Created = (long)DateSerializer.Serialize(CreationDate);
    }

    private void InitFrom(ArcGISPortalComment from)
    {
      CreationDate = from.CreationDate;
      Created = from.Created;
      Owner = from.Owner;
      Comment = from.Comment;
    }
  }
}
