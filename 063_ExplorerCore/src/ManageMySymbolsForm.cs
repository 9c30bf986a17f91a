/*
 * Dialog that lists the attached gallery's items grouped under the My Symbols label. It lets the
 * user add symbols by browsing or by link, delete the selected ones, or rename one. RefreshList
 * rebuilds the list view and its image list from the gallery. Delete and rename look up the symbol
 * cache entry by the symbol's image id and then update the current symbol gallery's My Symbols.
 * After adding or deleting, RefreshForm rebuilds the list and resets the Delete button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
  internal partial class ManageMySymbolsForm : ManageGalleryItemsForm
  {
    public ManageMySymbolsForm(Gallery attachedGallery)
      : base(attachedGallery)
    {
      InitializeComponent();

      // Thumbnails are shown at 48 by 48 pixels, so each bitmap added in LoadImage is displayed at
      // that size.
      GalleryListView.LargeImageList.ImageSize = new Size(48, 48);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();

      this.Text = ExplorerCore.Properties.Resources.ManageMySymbols;
      URLButton.Visible = true;
      BrowseButton.Visible = true;
      DeleteButton.Visible = true;

      // Set the button text here.
      URLButton.Text = ExplorerCore.Properties.Resources.ManageMySymbolsAddURL;
      BrowseButton.Text = ExplorerCore.Properties.Resources.ManageMySymbolsBrowse;
      DeleteButton.Text = ExplorerCore.Properties.Resources.ManageMySymbolsDelete;
      HelpLinkLabel.Text = ExplorerCore.Properties.Resources.ManageMySymbolsHelp;
      HelpLinkLabel.Enabled = true;
      this.ResumeLayout(false);
      SetButtonStatus();
    }

    protected override void listView1_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetButtonStatus();
    }

    protected override void listView1_KeyUp(object sender, KeyEventArgs e)
    {
      // The Delete key follows the same path as the Delete button: remove every selected symbol,
      // update the gallery, then rebuild the form.
      if (e.KeyCode == Keys.Delete)
      {
        RemoveSelectedSymbols();
        SymbolGallery.Current.UpdateMySymbols();

        RefreshForm();
      }
    }

    protected override void button1_Click(object sender, EventArgs e)
    {
      SymbolBrowseButton.ShowBrowseDialog();

      RefreshForm();
    }

    protected override void button2_Click(object sender, EventArgs e)
    {
      SymbolLinkButton.ShowSymbolLinkDialog();

      RefreshForm();
    }

    protected override void button3_Click(object sender, EventArgs e)
    {
      RemoveSelectedSymbols();
      SymbolGallery.Current.UpdateMySymbols();

      RefreshForm();
    }

    protected override void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      E3Environment.LaunchHelp("dialog_manage_my_symbols.htm");
    }

    private void SetButtonStatus()
    {
      int nSelected = this.GalleryListView.SelectedItems.Count;

      URLButton.Enabled = true;
      BrowseButton.Enabled = true;
      // Only Delete depends on the selection; the add buttons stay enabled even when the list is
      // empty.
      DeleteButton.Enabled = (nSelected > 0) ? true : false;
    }

    private void RefreshForm()
    {
      RefreshList();
      SetButtonStatus();
    }

    protected override void RefreshList()
    {
      this.GalleryListView.BeginUpdate();
      this.GalleryListView.Items.Clear();

      foreach (Gallery.GalleryItem galleryItem in AttachedGallery.Items)
      {
        // Items in other gallery groups are skipped, so the dialog never shows or removes them.
        if (galleryItem.GroupLabel == ExplorerCore.Properties.Resources.MySymbols)
        {
          ListViewItem item = new ListViewItem();
          item.Tag = galleryItem.Tag;
          item.Text = galleryItem.Caption;

          this.GalleryListView.Items.Add(item);
        }
      }
      this.GalleryListView.EndUpdate();

      // Images are rebuilt after the items, one per listed item, so the image list matches the
      // current contents.
      this.GalleryListView.LargeImageList.Images.Clear();

      foreach (ListViewItem item in this.GalleryListView.Items)
        LoadImage(item);

      // When the list is not empty, the first item is selected and the list takes focus, so a
      // Delete key press acts at once.
      if (this.GalleryListView.Items.Count > 0)
      {
        this.GalleryListView.Items[0].Selected = true;
        this.GalleryListView.Select();
      }
    }

    protected override void LoadImage(ListViewItem item)
    {
      this.GalleryListView.LargeImageList.Images.Add(item.Text,
        (Image)((Symbol)item.Tag).GetBitmap());
      // The caption is the image's key, linking the item to the bitmap added above.
      item.ImageKey = item.Text;
    }

    private void RemoveSelectedSymbols()
    {
      foreach (ListViewItem item in this.GalleryListView.SelectedItems)
      {
        Symbol s = item.Tag as Symbol;

        // Tag holds the Symbol that RefreshList copied from the gallery item.
        SymbolCacheEntry e = SymbolCache.GetEntryFromImageId(s.SymbolSource.ImageId);
        SymbolCache.RemoveFromMySymbols(e);        
      }
    }

    protected override void Rename(string newName, ListViewItem item)
    {
      Symbol s = item.Tag as Symbol;

      SymbolCacheEntry e = SymbolCache.GetEntryFromImageId(s.SymbolSource.ImageId);
      e.Name = newName;
      e.Save();

      // The list itself is not rebuilt here, unlike after add or delete.
      SymbolGallery.Current.UpdateMySymbols();
    }

    /// <summary>
    /// The base form's numbered buttons are given role names here.
    /// </summary>
    private System.Windows.Forms.Button BrowseButton
    {
      get { return Button1; }
    }

    private System.Windows.Forms.Button URLButton
    {
      get { return Button2; }
    }

    private System.Windows.Forms.Button DeleteButton
    {
      get { return Button3; }
    }

  }
}
