using System;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Portal.Utils;
using Esri.ArcGISRuntime.Portal.DataContracts;

namespace Esri.ArcGISRuntime.Portal
{
  /// <summary>
  /// Represents a user's folder on the server containing content items.
  /// </summary>
  [DataContractAttribute]
  public sealed class ArcGISPortalFolder
  {
    /// <summary>
    /// Instances come from CreateAsync or from deserialization, after which Init supplies the user.
    /// </summary>
    internal ArcGISPortalFolder() { }

    /// <summary>
    /// {0} is the user name and {1} the folder id. Folder info and the item list use the same path,
    /// read as FolderInfo and EnumOfItems respectively.
    /// </summary>
    private const string FolderUrlPath = "content/users/{0}/{1}";
    private const string ItemsUrlPath = "content/users/{0}/{1}";
    internal const string AddItemUrlPath = "content/users/{0}/{1}/addItem";

    /// <summary>
    /// Instantiates an <see cref="ArcGISPortalFolder" /> for a given user and id.
    /// </summary>
    /// <param name="portalUser">The <see cref="ArcGISPortalUser" /> under whom this folder is available.</param>
    /// <param name="folderId">The ID of the folder.</param>
    /// <returns>The asynchronous task.</returns>
    public static Task<ArcGISPortalFolder> CreateAsync(ArcGISPortalUser portalUser, string folderId)
    {
      return CreateAsync(portalUser, folderId, CancellationToken.None);
    }

    /// <summary>
		/// Instantiates an <see cref="ArcGISPortalFolder" /> for a given user and id, supporting task cancellation.
		/// </summary>
    /// <param name="portalUser">The <see cref="ArcGISPortalUser" /> under whom this folder is available.</param>
    /// <param name="folderId">The ID of the folder.</param>
    /// <param name="cancellationToken">A cancellation token to be used for cancelling this task if desired.</param>
    /// <returns>The asynchronous task.</returns>
    public static Task<ArcGISPortalFolder> CreateAsync(ArcGISPortalUser portalUser, string folderId, CancellationToken cancellationToken)
    {
      if (portalUser == null)
        throw new ArgumentNullException("portalUser");
      // An empty folder id is rejected with ArgumentNullException, the same as null.
      if (string.IsNullOrEmpty(folderId))
        throw new ArgumentNullException("folderId");

      var folder = new ArcGISPortalFolder()
      {
        ArcGISPortalUser = portalUser,
        Id = folderId
      };
      return folder.InitializeAsync(cancellationToken);
    }

    private Task<ArcGISPortalFolder> InitializeAsync(CancellationToken cancellationToken)
    {
      var folderUrl = this.ArcGISPortalUser.ArcGISPortal.UrlAppend(FolderUrlPath, this.ArcGISPortalUser.UserName, Id);
      return WebRequestJson<FolderInfo>.GetData(this.ArcGISPortalUser.ArcGISPortal, folderUrl, cancellationToken, false).FinalizeNewResult<FolderInfo, ArcGISPortalFolder>(result =>
        {
          // A response without a folder still returns this, holding only the user and Id from
          // CreateAsync, and no exception is thrown.
          if (result != null && result.Folder != null)
          {
            InitFrom(result.Folder);
            Init(this.ArcGISPortalUser);
          }
          return this;
        });
    }

    /// <summary>
    /// ArcGISPortalUser is not a data member, so deserialized folders need this to reach the
    /// portal.
    /// </summary>
    internal void Init(ArcGISPortalUser arcGISPortalUser)
    {
      this.ArcGISPortalUser = arcGISPortalUser;
    }

    /// <summary>
    /// Gets the ID of the folder.
    /// </summary>
    [DataMember(Name = "id", IsRequired = true)]
    public string Id
    {
      get;
      internal set;
    }

    /// <summary>
    /// Gets the <see cref="ArcGISPortalUser"/> under whom this folder is available.
    /// </summary>
    public ArcGISPortalUser ArcGISPortalUser
    {
      get;
      internal set;
    }

    /// <summary>
    /// Gets the title of the folder.
    /// </summary>
    [DataMember(Name = "title")]
    public string Title
    {
      get; 
      internal set;
    }

    /// <summary>
    /// Gets the date of creation in milliseconds of this folder as seen on the server.
    /// </summary>
    [DataMember(Name = "created", IsRequired = false)]
    internal Int64 Created { get; set; }

    /// <summary>
    /// Gets the date of creation of this folder in client local time.
    /// </summary>
    public DateTime CreationDate { get; internal set; }

    /// <summary>
    /// Gets the folder's contents.
    /// </summary>
    public Task<IEnumerable<ArcGISPortalItem>> GetItemsAsync()
    {
      return GetItemsAsync(CancellationToken.None);
    }

    /// <summary>
    /// Gets the folder's contents, supporting task cancellation.
    /// </summary>
    /// <param name="cancellationToken">A cancellation token to be used for cancelling this task if desired.</param>
    /// <returns>The asynchronous task returning the contents of the folder.</returns>
    public Task<IEnumerable<ArcGISPortalItem>> GetItemsAsync(CancellationToken cancellationToken)
    {
      var itemsUrl = this.ArcGISPortalUser.ArcGISPortal.UrlAppend(ItemsUrlPath, this.ArcGISPortalUser.UserName, Id);
      return WebRequestJson<EnumOfItems>.GetData(this.ArcGISPortalUser.ArcGISPortal, itemsUrl, cancellationToken, false).FinalizeNewResult<EnumOfItems, IEnumerable<ArcGISPortalItem>>((result) =>
      {
        // A null response or missing item list returns null, not an empty sequence, so callers
        // must check for null.
        var items = result == null ? null : result.Items;
        if (items != null)
        {
          // Each deserialized item is bound to this user's portal before it is returned.
          foreach (var item in items)
            item.Init(this.ArcGISPortalUser.ArcGISPortal);
        }
        return items;
      });
    }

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

    /// <summary>
    /// Id and ArcGISPortalUser are not copied and keep the values given to CreateAsync.
    /// </summary>
    private void InitFrom(ArcGISPortalFolder from)
    {
      this.CreationDate = from.CreationDate;
      this.Created = from.Created;
      this.Title = from.Title;
    }
  }
}
