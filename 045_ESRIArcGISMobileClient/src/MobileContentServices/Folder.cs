/*
 * Plain data holders for folders and their content items, filled through internal setters so only
 * code in the same assembly can set them. A FolderCollection groups Folder objects, and each
 * Folder pairs the FolderInfo it describes with a list of further FolderInfo entries and a list of
 * ContentItem records.
 */
using System.Collections.Generic;

namespace  ESRI.ArcGIS.Mobile.Client.MobileContentServices
{
  internal class FolderCollection
  {
    public IList<Folder> ItemFolders { get; internal set; }    
  }

  internal class Folder
  {
	public string Username { get; internal set; }
    /// <summary>
    /// The folder this object describes, kept apart from the FolderInfo entries held in Folders.
    /// </summary>
    public FolderInfo CurrentFolder { get; internal set; }
    public IList<FolderInfo> Folders { get; internal set; }
    public IList<ContentItem> Items { get; internal set; }
  }

  internal class FolderInfo
  {
		public string Username { get; internal set; }
		public string ID { get; internal set; }
		public string Title { get; internal set; }
    public System.DateTime Created { get; internal set; }
  }

  internal class ContentItem
  {
	public string ID { get; internal set;}
	public string Item { get; internal set;}
	public string ItemType { get; internal set;}
	public string ContentType { get; internal set;}
	public string Name { get; internal set;}
	public string Title { get; internal set;}
	public string Type { get;internal set; }
	public string Thumbnail { get;internal set; }
	public string Owner { get;internal set; }
	public string Description { get; internal set; }
  }
}
