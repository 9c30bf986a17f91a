using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
  /// <summary>
  /// A combo box that draws an image before each item and indents items by their tab count in the
  /// open list.
  /// </summary>
  internal class ImageComboBox : ComboBox
  {
    private int tabWidth = 0;
    private ImageList imageList;

    public int TabWidth
    {
      get { return tabWidth; }
      set { tabWidth = value; }
    }

    public ImageList ImageList
    {
      get { return imageList; }
      set { imageList = value; }
    }

    public ImageComboBox()
    {
      // Need to override the draw item
      DrawMode = DrawMode.OwnerDrawFixed;
    }

    protected override void OnDrawItem(DrawItemEventArgs ea)
    {
      ea.DrawBackground();
      ea.DrawFocusRectangle();

      // We will need this to determine if we are selecting an image
      Size imageSize = new Size(0,0);
      if(imageList != null)
      {
        imageSize = imageList.ImageSize;
      }

      // Area we will rewrite
      Rectangle bounds = ea.Bounds;

      if (ea.Index != -1 && Items[ea.Index] is ImageComboBoxItem)
      {
        ImageComboBoxItem item = (ImageComboBoxItem)Items[ea.Index];

        // are there any images?
        if(imageList != null && item.ImageIndex !=-1)
        {
          // change position of image based on whether or not drop downs is showing
          int iTabMultiplier =((ea.State & DrawItemState.ComboBoxEdit) == 0 ? this.tabWidth * item.Tabs : 0) ;

          // Draw the image
          this.imageList.Draw(ea.Graphics,bounds.Left+iTabMultiplier,bounds.Top,item.ImageIndex);

          // Populate the text
          ea.Graphics.DrawString(item.Text,ea.Font,new SolidBrush(ea.ForeColor),bounds.Left+iTabMultiplier + imageSize.Width,bounds.Top );
        }
        else // no images, just populate the list
        {
          ea.Graphics.DrawString(item.Text,ea.Font,new SolidBrush(ea.ForeColor),bounds.Left,bounds.Top );
        }
      }
      else if (ea.Index != -1)
      {
        ea.Graphics.DrawString(Items[ea.Index].ToString(),ea.Font,new SolidBrush(ea.ForeColor),bounds.Left,bounds.Top );
      }
      else
      {
        ea.Graphics.DrawString(this.Text, ea.Font, new SolidBrush(ea.ForeColor), bounds.Left, bounds.Top );
      }

      base.OnDrawItem(ea);
    }
  }
}
