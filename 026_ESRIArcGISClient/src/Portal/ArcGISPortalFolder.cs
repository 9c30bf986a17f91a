/*
 * Represents one folder of a portal user, loading its title and creation date and listing the
 * items it holds through the portal's JSON web requests, each as a Task or a callback method.
 * Addresses are built from the owning user's UserName and this folder's Id. A load reads a
 * FolderInfo response and copies its Folder entry into this instance before marking it
 * initialized; changing Id on an initialized folder clears those copied fields. Listing items
 * reads the same address as an EnumOfItems and hands each item the user's portal before returning
 * it.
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
  public sealed class ArcGISPortalFolder
  {
    /// <summary>
    /// Both templates yield the same address, e.g. UserName "u1" and Id "f1" give
    /// "content/users/u1/f1"; the response is read as FolderInfo when loading and as EnumOfItems
    /// when listing items.
    /// </summary>
    private const string FolderUrlPath = "content/users/{0}/{1}";
    private const string ItemsUrlPath = "content/users/{0}/{1}";
    internal const string AddItemUrlPath = "content/users/{0}/{1}/addItem";

    private string _id;

    /// <summary>
    /// The user is required because every URL uses its UserName and its ArcGISPortal.
    /// </summary>
    public ArcGISPortalFolder(ArcGISPortalUser portalUser)
    {
      if (portalUser == null)
        throw new ArgumentNullException("portalUser");
      ArcGISPortalUser = portalUser;
    }

    public Task<ArcGISPortalFolder> InitializeTaskAsync(string folderId = null)
    {
      if (folderId != null)
        Id = folderId;
      string url = ArcGISPortalUser.ArcGISPortal.UrlAppend(FolderUrlPath, ArcGISPortalUser.UserName, Id);
      return
        WebRequestJson<FolderInfo>.GetData(ArcGISPortalUser.ArcGISPortal, url, false)
        .FinalizeNewResult((result) =>
        {
          // When the response has no Folder, nothing is copied and IsInitialized is not set, yet
          // this instance is still returned; callers must check IsInitialized.
          if (result != null && result.Folder != null)
          {
            InitFrom(result.Folder);
            Init(ArcGISPortalUser);
          }
          return this;
        });
    }

    public void InitializeAsync(string folderId, Action<ArcGISPortalFolder, Exception> callback)
    {
      if (folderId != null)
        Id = folderId;
      var sender = new WebRequestJson<FolderInfo>();
      string url = ArcGISPortalUser.ArcGISPortal.UrlAppend(FolderUrlPath, ArcGISPortalUser.UserName, Id);
      sender.GetData(ArcGISPortalUser.ArcGISPortal, url, (result, error) =>
      {
        if (result != null && result.Folder != null)
        {
          InitFrom(result.Folder);
          Init(ArcGISPortalUser);
        }
        // The callback is optional and, when given, receives this instance even if the request
        // failed.
        if (callback != null)
          callback(this, error);
      }, false);
    }

    internal void Init(ArcGISPortalUser arcGISPortalUser)
    {
      ArcGISPortalUser = arcGISPortalUser;
      IsInitialized = true;
    }

    public bool IsInitialized { get; set; }

    private void ResetInitialize()
    {
      if (IsInitialized)
      {
        // Copying a fresh instance sets Title to null, Created to 0 and CreationDate to the
        // default DateTime.
        InitFrom(new ArcGISPortalFolder(ArcGISPortalUser));
        IsInitialized = false;
      }
    }

    [DataMember(Name = "id", IsRequired = true)]
    public string Id
    {
      get { return _id; }
      set
      {
        // Only a different value clears loaded data; reassigning the current Id keeps it.
        if (_id != value)
        {
          ResetInitialize();
          _id = value;
        }
      }
    }

    public ArcGISPortalUser ArcGISPortalUser { get; internal set; }

    [DataMember(Name = "title")]
    public string Title { get; internal set; }

    [DataMember(Name = "created", IsRequired = false)]
    internal long Created { get; set; }

    public DateTime CreationDate { get; internal set; }

    public Task<IEnumerable<ArcGISPortalItem>> GetItemsTaskAsync()
    {
      string url = ArcGISPortalUser.ArcGISPortal.UrlAppend(ItemsUrlPath, ArcGISPortalUser.UserName, Id);
      return
        WebRequestJson<EnumOfItems>.GetData(ArcGISPortalUser.ArcGISPortal, url, false)
          .FinalizeNewResult<EnumOfItems, IEnumerable<ArcGISPortalItem>>(result =>
          {
            // A missing response or item list gives null rather than an empty sequence; each
            // returned item gets the user's portal through Init before the caller sees it.
            IEnumerable<ArcGISPortalItem> items = result == null ? null : result.Items;
            if (items != null)
            {
              foreach (ArcGISPortalItem item in items)
              {
                item.Init(ArcGISPortalUser.ArcGISPortal);
              }
            }
            return items;
        });
    }

    public void GetItemsAsync(Action<IEnumerable<ArcGISPortalItem>, Exception> callback)
    {
      if (callback == null)
        throw new ArgumentNullException("callback");
      var sender = new WebRequestJson<EnumOfItems>();
      string url = ArcGISPortalUser.ArcGISPortal.UrlAppend(ItemsUrlPath, ArcGISPortalUser.UserName, Id);
      sender.GetData(ArcGISPortalUser.ArcGISPortal, url, (result, error) =>
      {
        var items = result == null ? null : result.Items;
        if (items != null)
        {
          foreach (ArcGISPortalItem item in items)
          {
            item.Init(ArcGISPortalUser.ArcGISPortal);
          }
        }
        // Items may be null here, whether or not error is set.
        callback(items, error);
      }, false);
    }

    [OnDeserialized()]
    internal void OnDeserialized(StreamingContext ctx)
    {
      // Fills CreationDate from the raw Created value after each deserialization.
      CreationDate = DateSerializer.Deserialize(Created);
    }

    [OnSerializing()]
    internal void OnSerializing(StreamingContext ctx)
    {
      // Rewrites Created from CreationDate before serialization so the two stay consistent.
      Created = (long)DateSerializer.Serialize(CreationDate);
    }

    private void InitFrom(ArcGISPortalFolder from)
    {
      // Only Title and the two date fields are copied; Id and ArcGISPortalUser are left unchanged.
      CreationDate = from.CreationDate;
      Created = from.Created;
      Title = from.Title;
    }

  }
}
