// Written from its callers: a context-menu item that can carry an image and draws empty check boxes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGISExplorer.SearchControl
{
    /// <summary>
    /// Menu item of the search window's popup menus: text, click handler and optional 16x16 image.
    /// </summary>
    public class RichMenuItem : MenuItem
    {
        private const int ImageSize = 16;
        private Image _image;
        private bool _showEmptyCheckBoxes;

        public RichMenuItem(string text)
            : base(text)
        {
        }

        public RichMenuItem(string text, EventHandler onClick)
            : base(text, onClick)
        {
        }

        public RichMenuItem(string text, EventHandler onClick, Image image)
            : base(text, onClick)
        {
            _image = image;
            // Owner drawing is switched on only when an image is given, so plain items keep the
            // system's own menu drawing.
            OwnerDraw = image != null;
        }

        public Image Image
        {
            get { return _image; }
            // The Image and ShowEmptyCheckBoxes setters both recompute OwnerDraw from the image
            // and the box flag, so removing the image keeps owner drawing while empty boxes are
            // still wanted.
            set { _image = value; OwnerDraw = _image != null || _showEmptyCheckBoxes; }
        }

        /// <summary>
        /// When set, an unchecked item draws an empty box so checkable items line up as a list.
        /// </summary>
        public bool ShowEmptyCheckBoxes
        {
            get { return _showEmptyCheckBoxes; }
            set { _showEmptyCheckBoxes = value; OwnerDraw = _image != null || _showEmptyCheckBoxes; }
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            Font font = SystemInformation.MenuFont;
            Size textSize = TextRenderer.MeasureText(Text, font);
            // The width reserves the 16-pixel image slot and an 8-pixel gap before the text. Text
            // 60 pixels wide gives an item 84 pixels wide.
            e.ItemWidth = ImageSize + 8 + textSize.Width;
            // The height is at least 20 pixels, or the text height plus 4 if that is larger. Text
            // 15 pixels high gives 20.
            e.ItemHeight = Math.Max(ImageSize + 4, textSize.Height + 4);
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Menu, e.Bounds);
            // The 16 by 16 box sits 2 pixels from the left edge and is centred vertically. For
            // bounds 20 pixels high, the top offset is 2.
            Rectangle box = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + (e.Bounds.Height - ImageSize) / 2, ImageSize, ImageSize);
            // An image takes precedence over the check box, so a checked item with an image shows
            // no tick.
            if (_image != null)
            {
                e.Graphics.DrawImage(_image, box);
            }
            else if (_showEmptyCheckBoxes || Checked)
            {
                // A checked item draws a ticked flat box even without ShowEmptyCheckBoxes. An
                // unchecked item draws an empty box only when that flag is set.
                ControlPaint.DrawCheckBox(e.Graphics, box, Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            }
            // Disabled items always use grey text, even while selected.
            Color textColor = !Enabled ? SystemColors.GrayText : (selected ? SystemColors.HighlightText : SystemColors.MenuText);
            // Text starts 6 pixels right of the box, which is 24 pixels from the item's left edge.
            Rectangle textBounds = new Rectangle(box.Right + 6, e.Bounds.Top, e.Bounds.Width - box.Right - 6, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, Text, SystemInformation.MenuFont, textBounds, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnDrawItem(e);
        }
    }
}
