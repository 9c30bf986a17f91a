/*
 * Lists the basemaps in the attached gallery's My Basemaps group and lets the user add map files,
 * delete them, replace their thumbnails and rename them. Each basemap is a .nmf file in the user
 * basemap directory with a .png thumbnail of the same name, and every change to one file is made
 * to the other as well. A list item's Tag holds either a file name string or a Basemap, and
 * GetFileName and SetFileName handle both cases. After an add or delete, RefreshForm rebuilds the
 * items and their images and then resets the buttons, and BasemapGallery events report each
 * change.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using Image = System.Drawing.Image;
using Button = System.Windows.Forms.Button;

namespace ExplorerCore
{
  /// <summary>
  /// This form allows the user to manage the "My Basemaps" category
  /// of the Basemaps gallery.
  /// </summary>
  internal class ManageMyBaseMapsForm : ManageGalleryItemsForm
  {
    /// <summary>
    /// Thumbnail size in pixels, used both for the image list and for scaling a replacement image
    /// so the two match.
    /// </summary>
    private readonly int _thumbnailWidth = 130;
    private readonly int _thumbnailHeight = 88;

    public ManageMyBaseMapsForm(Gallery attachedGallery) : base(attachedGallery)
    {
      InitializeComponent();
      GalleryListView.LargeImageList.ImageSize = new Size(_thumbnailWidth, _thumbnailHeight);
    }

    /// <summary>
    /// Sets up the base form's generic buttons and help link for this gallery, then sets button
    /// state so it matches the current selection.
    /// </summary>
    private void InitializeComponent()
    {
      SuspendLayout();

      Text = Properties.Resources.ManageMyBasemaps;

      BrowseButton.Visible = true;
      ChangeImageButton.Visible = true;
      DeleteButton.Visible = true;

      BrowseButton.Text = Properties.Resources.ManageMyBasemapsBrowse;
      ChangeImageButton.Text = Properties.Resources.ManageMyBasemapsChangeImage;
      DeleteButton.Text = Properties.Resources.ManageMyBasemapsDelete;

      HelpLinkLabel.Text = Properties.Resources.ManageMyBasemapsHelp;
      HelpLinkLabel.Enabled = true;


      ResumeLayout(false);

      SetButtonStatus();
    }

    protected override void listView1_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetButtonStatus();
    }

    /// <summary>
    /// After the file is copied, the list is rebuilt so the new basemap shows up in it.
    /// </summary>
    protected override void button1_Click(object sender, EventArgs e)
    {
      AddBasemap();

      BasemapGallery.RaiseUserBasemapAdded();

      RefreshForm();
    }

    /// <summary>
    /// The Delete key does the same as the Delete button.
    /// </summary>
    protected override void listView1_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
      {
        DeleteSelectedBasemaps();
        BasemapGallery.RaiseUserBasemapRemoved();
        RefreshForm();
      }
    }

    protected override void button2_Click(object sender, EventArgs e)
    {
      // Exactly one item is selected here, because SetButtonStatus enables this button only for a
      // single selection.
      int selectedIndex = GalleryListView.SelectedIndices[0];

      OpenFileDialog selectImageDialog = new OpenFileDialog();
      selectImageDialog.Filter = Properties.Resources.BasemapImageFilter;
      selectImageDialog.Multiselect = false;

      if (selectImageDialog.ShowDialog() == DialogResult.OK)
      {
        Image image = Image.FromFile(selectImageDialog.FileName);
        Image scaleImage = GraphicsUtils.ScaleImage(image, _thumbnailWidth, _thumbnailHeight);
        ChangeImage(scaleImage, GalleryListView.Items[selectedIndex]);
      }

      BasemapGallery.RaiseUserBasemapChanged();
    }

    protected override void button3_Click(object sender, EventArgs e)
    {
      DeleteSelectedBasemaps();
      BasemapGallery.RaiseUserBasemapRemoved();

      RefreshForm();
    }

    protected override void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      E3Environment.LaunchHelp("dialog_manage_my_basemaps.htm");
    }

    /// <summary>
    /// Removes the .nmf file and its .png thumbnail for each selected item, along with its image
    /// list entry. The list items stay until RefreshForm rebuilds them.
    /// </summary>
    private void DeleteSelectedBasemaps()
    {
      foreach (ListViewItem selectedItem in GalleryListView.SelectedItems)
      {
        string nmfFileName = GetFileName(selectedItem);        
        string fileName = Path.Combine(E3Environment.UserBasemapDirectory, nmfFileName);
        File.Delete(fileName);

        // For example, Roads.nmf becomes Roads.png.
        fileName = Path.ChangeExtension(fileName, "png");
        File.Delete(fileName);

        GalleryListView.LargeImageList.Images.RemoveByKey(selectedItem.ImageKey);
      }
    }

    /// <summary>
    /// Browse is always enabled, Change Image needs exactly one selected item, and Delete needs at
    /// least one.
    /// </summary>
    private void SetButtonStatus()
    {
      int selections = GalleryListView.SelectedItems.Count;

      BrowseButton.Enabled = true;
      ChangeImageButton.Enabled = (selections == 1);
      DeleteButton.Enabled = (selections > 0);
    }

    private void RefreshForm()
    {
      RefreshList();
      SetButtonStatus();
    }

    /// <summary>
    /// Rebuilds the list from the gallery items in the My Basemaps group. A string tag such as
    /// dir\Roads.nmf gives Tag "Roads.nmf" and Text "Roads". A Basemap tag is kept as it is and
    /// uses the gallery caption.
    /// </summary>
    protected override void RefreshList()
    {
      GalleryListView.BeginUpdate();
      GalleryListView.Items.Clear();
      foreach (Gallery.GalleryItem galleryItem in AttachedGallery.Items)
      {
        //add the basemaps that are User category
        if (galleryItem.GroupLabel == Properties.Resources.MyBasemaps)
        {
          ListViewItem item = new ListViewItem();
          if (galleryItem.Tag is string)
          {
            item.Tag = Path.GetFileName(galleryItem.Tag as string);
            item.Text = Path.GetFileNameWithoutExtension(galleryItem.Tag as string);
          }
          else
          {
            // A Basemap with an empty FileName gets no list entry.
            if( ((Basemap) galleryItem.Tag).FileName != "")
            {
              item.Tag = galleryItem.Tag;
              item.Text = galleryItem.Caption;
            }
            else
              continue;
          }
          GalleryListView.Items.Add(item);
        }
      }
      GalleryListView.EndUpdate();

      // Images are cleared only after the items are rebuilt, so each item can then reload its
      // image under its text as the key.
      GalleryListView.LargeImageList.Images.Clear();

      foreach (ListViewItem item in GalleryListView.Items)
      {
        LoadImage(item);
      }

      // Selects the first entry and focuses the list when there is at least one entry.
      if (GalleryListView.Items.Count > 0)
      {
        GalleryListView.Items[0].Selected = true;
        GalleryListView.Select();
      }
    }

    /// <summary>
    /// Finds the image from the item's text joined to the user basemap directory, and uses that
    /// text as the image key too. The image is mirrored horizontally when the form is laid out
    /// right to left.
    /// </summary>
    protected override void LoadImage(ListViewItem item)
    {
      //use the name of the basemap to get the image
      Image image = BasemapGallery.LoadGalleryImage(Path.Combine(E3Environment.UserBasemapDirectory,item.Text));

      if (RightToLeft == RightToLeft.Yes)
        image.RotateFlip(RotateFlipType.RotateNoneFlipX);
      GalleryListView.LargeImageList.Images.Add(item.Text, image);
      item.ImageKey = item.Text;

    }
 
    /// <summary>
    /// Overwrites the basemap's .png with the new image, then replaces the image list entry under
    /// the same key so the item's ImageKey stays valid.
    /// </summary>
    private void ChangeImage(Image newImage, ListViewItem item)
    {
      string fileName = Path.Combine(E3Environment.UserBasemapDirectory, GetFileName(item));
      fileName = Path.ChangeExtension(fileName, "png");
      File.Delete(fileName);
      newImage.Save(fileName, ImageFormat.Png);

      GalleryListView.LargeImageList.Images.RemoveByKey(item.ImageKey);
      GalleryListView.LargeImageList.Images.Add(item.ImageKey, newImage);
    }

    /// <summary>
    /// Returns a name with no matching .nmf or .png in the directory, adding the smallest free
    /// number starting at 1. Example: if Roads.nmf and Roads1.png both exist, the result is Roads2.
    /// </summary>
    private string FixBasemapName(string mapName)
    {
      const string nmfExtension = ".nmf";
      const string pngExtension = ".png";

      string fileName = Path.Combine(E3Environment.UserBasemapDirectory, mapName + nmfExtension);
      string imageName = Path.Combine(E3Environment.UserBasemapDirectory, mapName + pngExtension);
      if (!File.Exists(fileName) && !File.Exists(imageName))
        return mapName;

      int uniqueNumber = 1;
      while (true)
      {
        fileName = Path.Combine(E3Environment.UserBasemapDirectory, mapName + uniqueNumber.ToString() + nmfExtension);
        imageName = Path.Combine(E3Environment.UserBasemapDirectory, mapName + uniqueNumber.ToString() + pngExtension);
        if (!File.Exists(fileName) && !File.Exists(imageName))
          return mapName + uniqueNumber;
        uniqueNumber++;
      }
    }

    /// <summary>
    /// Moves the .nmf file and then the .png file to a unique name. The item's text becomes newName
    /// as typed, while its file name gets the unique name plus the .nmf extension.
    /// </summary>
    protected override void Rename(string newName, ListViewItem item)
    {
      const string nmfExtension = ".nmf";
      const string pngExtension = ".png";

      string newBasemapName = FixBasemapName(newName) + nmfExtension;
      string oldBasemapFile = GetFileName(item);
      string oldFullPath = Path.Combine(E3Environment.UserBasemapDirectory, oldBasemapFile);
      string newFullPath = Path.Combine(E3Environment.UserBasemapDirectory, newBasemapName);
      File.Move(oldFullPath, newFullPath);

      item.Text = newName;
      SetFileName(item, newBasemapName);

      oldFullPath = Path.ChangeExtension(oldFullPath, pngExtension);
      newFullPath = Path.ChangeExtension(newFullPath, pngExtension);
      File.Move(oldFullPath, newFullPath);

      BasemapGallery.RaiseUserBasemapChanged();
    }

    /// <summary>
    /// Tag is either a file name string or a Basemap, and both give the file name without a
    /// directory.
    /// </summary>
    private string GetFileName(ListViewItem item)
    {
      string basemapFileName;
      if (item.Tag is string)
        basemapFileName = item.Tag as string;
      else
        basemapFileName = ((Basemap)item.Tag).FileName;

      return basemapFileName;
    }

    private void SetFileName(ListViewItem item, string fileName)
    {
      if (item.Tag is string)
        item.Tag = fileName;
      else
        ((Basemap)item.Tag).FileName = fileName;
    }

    /// <summary>
    /// Copies the chosen map file into the user basemap directory, asking before it overwrites a
    /// file of the same name. A .png with the same name next to the source is copied too, and if
    /// there is none the built-in unknown-basemap image is saved instead.
    /// </summary>
    private void AddBasemap()
    {
      OpenFileDialog fileDialog = new OpenFileDialog();
      fileDialog.Filter = Properties.Resources.MapFileFilter;
      fileDialog.Multiselect = false;
      if (fileDialog.ShowDialog() == DialogResult.OK)
      {
        string sourceFile = fileDialog.FileName;
        string destinationFile = Path.Combine(E3Environment.UserBasemapDirectory, Path.GetFileName(sourceFile));
        bool copyFile = true;
        if (File.Exists(destinationFile))
        {
          copyFile = MessageBox.Show((IWin32Window)ESRI.ArcGIS.Desktop.Framework.Application.Window,
                                     string.Format(Properties.Resources.ManageMyBasemapsOverwrite, Path.GetFileNameWithoutExtension(sourceFile)),
                                     Properties.Resources.ConfirmReplace,
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        if (copyFile)
        {
          File.Copy(sourceFile, destinationFile, true);
          sourceFile = Path.ChangeExtension(sourceFile, "png");
          destinationFile = Path.ChangeExtension(destinationFile, "png");
          if (File.Exists(sourceFile))
          {
            File.Copy(sourceFile, destinationFile, true);
          }
          else
          {
            // The resource image is disposed as soon as it has been saved.
            using (Image unknownBasemapImage = Properties.Resources.UnknownBasemap)
            {
              unknownBasemapImage.Save(destinationFile, ImageFormat.Png);
            }
          }
        }
      }
    }

    /// <summary>
    /// Readable names for the base form's generic buttons.
    /// </summary>
    private Button BrowseButton
    {
      get { return Button1; }
    }

    private Button ChangeImageButton
    {
      get { return Button2; }
    }

    private Button DeleteButton
    {
      get { return Button3; }
    }
  }
}
