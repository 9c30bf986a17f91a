/*
 * Shows a borderless tile gallery of thumbnails for the presentation's visible slides and lets the
 * user jump to one by clicking it. The constructor builds one 64x64 image and one list item per
 * visible slide, and tags each item with its Slide. Showing the form preselects the item that
 * matches a single-slide selection. A click hides the form, makes the clicked slide the only
 * selection, displays it and returns focus to the active map control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class SlideNavigator : ExplorerCore.Globalization.Form
    {
        private System.ComponentModel.IContainer components;
        private GalleryListView listView1;

        // Code that is called from the base class when Dispose() is called.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code - CLIENTS MUST NOT MODIFY CONTENTS

        // Required method for the designer support.
        // ONLY use the designer to modify this method. Otherwise it will NOT work.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SlideNavigator));
            this.listView1 = new GalleryListView();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.TileSize = new System.Drawing.Size(96, 80);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            // 
            // SlideNavigator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SlideNavigator";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Images are added in step with items, so each item's image index is the image count minus
        /// one right after its image is added.
        /// </summary>
        ImageList _imageList = new ImageList();

        public SlideNavigator()
        {
            InitializeComponent();

            Win32.SetWindowTheme(listView1.Handle, "explorer", null);
            Win32.SendMessage(listView1.Handle, 4150u, 65536u, 65536u);

            _imageList.ImageSize = new Size(64, 64);
            _imageList.TransparentColor = Color.Transparent;
            _imageList.ColorDepth = ColorDepth.Depth32Bit;
            listView1.LargeImageList = _imageList;

            PresentationManager presentationManager = AppCore.Current.PresentationManager;
            SlideCollection slides = presentationManager.Slides;

            foreach (Slide slide in presentationManager.VisibleSlides)
            {
                Bitmap image = GraphicsUtils.ScaleImage(slide.Thumbnail, _imageList.ImageSize.Width, _imageList.ImageSize.Height);

                // In right-to-left layout each thumbnail is mirrored horizontally before it is
                // added.
                if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                    image.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);

                _imageList.Images.Add(image);

                // The label is the slide's 1-based position in the full Slides collection, not
                // among the visible slides. A visible slide at index 4 is labelled "5" even if
                // earlier slides are hidden.
                var index = slides.IndexOf(slide) + 1;
                ListViewItem item = new ListViewItem(index.ToString(), _imageList.Images.Count - 1);
                item.Tag = slide;
                listView1.Items.Add(item);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                Slide[] slides = AppCore.Current.PresentationManager.Selection;
                // With no selected slide or several, nothing is preselected; a match compares Tag
                // against the selected slide by reference.
                if (slides.Length == 1)
                {
                    foreach (ListViewItem item in listView1.Items)
                    {
                        if (item.Tag == slides[0])
                        {
                            item.Selected = true;
                            item.EnsureVisible();
                            break;
                        }
                    }
                }
            }
            base.OnVisibleChanged(e);
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            // A click that leaves no item selected does nothing.
            if (listView1.SelectedItems.Count == 0) return;

            Visible = false;
            PresentationManager presentationManager = AppCore.Current.PresentationManager;
            presentationManager.Selection = new Slide[] { listView1.SelectedItems[0].Tag as Slide };
            presentationManager.ViewSelectedSlide();
            MapView.ActiveView.MapControl.Focus();
        }
    }
}
