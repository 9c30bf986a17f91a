using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Portal.Utils;
using Esri.ArcGISRuntime.Portal.DataContracts;

namespace Esri.ArcGISRuntime.Portal
{
  /// <summary>
  /// Represents feedback given on an <see cref="ArcGISPortalItem">Item</see>.
  /// </summary>
  [DataContractAttribute]
  public sealed class ArcGISPortalComment
  {
    /// <summary>
    /// Instances come from CreateAsync or from deserialization, after which Init supplies the item.
    /// </summary>
    internal ArcGISPortalComment() { }

    /// <summary>
    /// {0} is the item id and {1} the comment id. UrlAppend adds the path to the portal URL.
    /// </summary>
    private const string CommentUrlPath = "content/items/{0}/comments/{1}";
    private const string DeleteCommentUrlPath = "content/items/{0}/comments/{1}/delete";
    private const string UpdateCommentUrlPath = "content/items/{0}/comments/{1}/update";

    /// <summary>
    /// Instantiates an <see cref="ArcGISPortalComment" /> from an <see cref="ArcGISPortalItem">Item</see> and comment id.
    /// </summary>
    /// <param name="portalItem">The Item for which this comment is given.</param>
    /// <param name="id">The id of this particular comment.</param>
    /// <returns></returns>
    public static Task<ArcGISPortalComment> CreateAsync(ArcGISPortalItem portalItem, string id)
    {
      return CreateAsync(portalItem, id, CancellationToken.None);
    }

    /// <summary>
    /// Instantiates an <see cref="ArcGISPortalComment" /> from an <see cref="ArcGISPortalItem">Item</see> and comment id, supporting task cancellation.
    /// </summary>
    /// <param name="portalItem">The Item for which this comment is given.</param>
    /// <param name="id">id the The id of this particular comment.</param>
    /// <param name="cancellationToken">A cancellation token to be used for cancelling this task if desired.</param>
    /// <returns></returns>
    public static Task<ArcGISPortalComment> CreateAsync(ArcGISPortalItem portalItem, string id, CancellationToken cancellationToken)
    {
      if (portalItem == null)
        throw new ArgumentNullException("portalItem");

      // An empty id is rejected with ArgumentNullException, the same as null.
      if (string.IsNullOrEmpty(id))
        throw new ArgumentNullException("id");

      var comment = new ArcGISPortalComment()
      {
        ArcGISPortalItem = portalItem,
        Id = id
      };
      return comment.InitializeAsync(cancellationToken);
    }

    private Task<ArcGISPortalComment> InitializeAsync(CancellationToken cancellationToken)
    {
      var commentUrl = this.ArcGISPortalItem.ArcGISPortal.UrlAppend(CommentUrlPath,
        this.ArcGISPortalItem.Id, Id);
      // The response is deserialized into a separate instance and copied into this one, so the
      // item and id set in CreateAsync are kept.
      return WebRequestJson<ArcGISPortalComment>.GetData(this.ArcGISPortalItem.ArcGISPortal, commentUrl, cancellationToken, false).Finalize(result =>
        {
          // InitFrom copies CreationDate, Created, Owner and Comment but never Id.
          InitFrom(result);
          Init(this.ArcGISPortalItem);
          return this;
        });
    }

    /// <summary>
    /// ArcGISPortalItem is not a data member, so deserialized comments have no item until this
    /// runs.
    /// </summary>
    internal void Init(ArcGISPortalItem arcGISPortalItem)
    {
      this.ArcGISPortalItem = arcGISPortalItem;
    }

    /// <summary>
    /// Gets the id of the comment.
    /// </summary>
    [DataMember(Name = "id", IsRequired = true)]
    public string Id { get; internal set; }

    /// <summary>
    /// Deletes this comment from the server.
    /// </summary>
    /// <returns>The asynchronous task.</returns>
    public Task DeleteAsync()
    {
      return DeleteAsync(CancellationToken.None);
    }

    /// <summary>
    /// Deletes this comment from the server, allowing for task cancellation.
    /// </summary>
    /// <param name="cancellationToken">A cancellation token to be used for cancelling this task if desired.</param>
    /// <returns>The asynchronous task.</returns>
    public async Task DeleteAsync(CancellationToken cancellationToken)
    {
      var deleteUrl = this.ArcGISPortalItem.ArcGISPortal.UrlAppend(DeleteCommentUrlPath, this.ArcGISPortalItem.Id,
        this.Id);
      var result = await WebRequestJson<OperationResult>.GetData(this.ArcGISPortalItem.ArcGISPortal, deleteUrl, cancellationToken, true).ConfigureAwait(false);
      // A reply without success throws UnsuccessfulOperationException. The comment instance is
      // never changed by a delete.
      if (!result.Success)
        throw new UnsuccessfulOperationException();
    }

    /// <summary>
    /// Updates this comment with new text.
    /// </summary>
    /// <param name="comment">The updated comment.</param>
    /// <returns>The asynchronous task.</returns>
    public Task UpdateAsync(string comment)
    {
      return UpdateAsync(comment, CancellationToken.None);
    }

    /// <summary>
    /// Updates this comment with new text, allowing for task cancellation.
    /// </summary>
    /// <param name="comment">The updated comment.</param>
    /// <param name="cancellationToken">A cancellation token to be used for cancelling this task if desired.</param>
    /// <returns>The asynchronous task.</returns>
    public async Task UpdateAsync(string comment, CancellationToken cancellationToken)
    {
      // The new text is sent as the form field "comment".
      var form = new Dictionary<string, string>() { { "comment", comment } };
      var updateUrl = this.ArcGISPortalItem.ArcGISPortal.UrlAppend(UpdateCommentUrlPath, this.ArcGISPortalItem.Id, this.Id);
      var result = await WebRequestJson<CommentOperationResult>.GetData(this.ArcGISPortalItem.ArcGISPortal, updateUrl, form, cancellationToken, true).ConfigureAwait(false);
      if (!result.Success)
        throw new UnsuccessfulOperationException();

      // Id and Comment change only after a successful reply. Id takes whatever id the server
      // returns.
      Id = result.CommentId;
      Comment = comment;
    }

    /// <summary>
    /// Gets the Item whose feedback this comment represents.
    /// </summary>
    public ArcGISPortalItem ArcGISPortalItem { get; private set; }

    /// <summary>
    /// Gets the creating user of this comment.
    /// </summary>
    [DataMember(Name = "owner")]
    public string Owner { get; internal set; }

    /// <summary>
    /// Gets the date of creation in milliseconds of this comment as seen on the server.
    /// </summary>
    [DataMember(Name = "created")]
    internal Int64 Created { get; set; }

    /// <summary>
    /// Gets the text of the comment.
    /// </summary>
    [DataMember(Name = "comment")]
    public string Comment { get; internal set; }

    /// <summary>
    /// Gets the date of creation of this comment in client local time.
    /// </summary>
    public DateTime CreationDate { get; internal set; }

    /// <summary>
    /// CreationDate is derived from the server's millisecond Created value. OnSerializing does the
    /// reverse so the two stay in step.
    /// </summary>
    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      CreationDate = DateSerializer.Deserialize(Created);
    }

    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      Created = (Int64)DateSerializer.Serialize(CreationDate);
    }

    private void InitFrom(ArcGISPortalComment from)
    {
      // Created is copied with CreationDate so the pair stays consistent on serialization.
      this.CreationDate = from.CreationDate;
      this.Created = from.Created;
      this.Owner = from.Owner;
      this.Comment = from.Comment;
    }
  }
}
