/*
 * Offers title outline widths, none plus one to six, as a gallery whose item tags hold the width.
 * A click writes the tag into the presentation's slide title and raises its change event, and the
 * handler for that event keeps the gallery selection matched to the title's outline.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
	internal class SlideTitleOutlineGallery : Gallery
	{
		private const int itemWidth = 48;
		private const int itemHeight = 16;

		public SlideTitleOutlineGallery()
		{
			Bitmap b = new Bitmap(itemWidth, itemHeight);
			this.Items.Add(new GalleryItem(Properties.Resources.NoOutline, "", b) { Tag = 0 });

			for(int i = 1; i < 7; i++)
			{
				b = new Bitmap(itemWidth, itemHeight);
				using(Graphics g = Graphics.FromImage(b))
				{
					g.Clear(Color.Transparent);
					// A dark gray line of width i is drawn near the vertical middle, e.g. i = 4
					// gives y = (16 - 4) / 2 = 6.
					g.DrawLine(new Pen(Color.DarkGray, i), 0, (itemHeight - i) / 2, itemWidth, (itemHeight - i) / 2);
				}

				GalleryItem item = new GalleryItem(i.ToString(), "", b) { Tag = i };
				this.Items.Add(item);
			}

			AppCore.Current.PresentationManager.SlideTitleChanged += new EventHandler(PresentationManager_SlideTitleChanged);
		}

		void PresentationManager_SlideTitleChanged(object sender, EventArgs e)
		{
			var title = AppCore.Current.PresentationManager.SlideTitle;

			foreach(GalleryItem item in this.Items)
			{
				if(((int)item.Tag) == title.Outline)
				{
					this.Items.Selection = item;
					return;
				}
			}

			// No matching width clears the selection.
			this.Items.Selection = null;
		}

		protected override void OnClick(GalleryItem item)
		{
			AppCore.Current.PresentationManager.SlideTitle.Outline = (int)item.Tag;
			AppCore.Current.PresentationManager.RaiseTitleChanged(this);
		}
	}
}
