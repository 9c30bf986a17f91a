/*
 * An owner-drawn ListView that paints every item itself. Each item's cell is first filled with the
 * back colour. A selected item gets a rounded gradient highlight, drawn into an offscreen bitmap
 * and copied onto the control through a temporary ImageList. The item's large image then goes at
 * the left, and the rectangle is narrowed past it for the text. The text goes to the DrawItemText
 * handler when one is attached, or else to the overridable default.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
namespace ExplorerCore
{
    class GalleryListView : ListView
    {
        StringFormat _stringFormat = new StringFormat{ Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center};
        public GalleryListView()
        {
            // Without OwnerDraw the OnDrawItem override below would not be called.
            OwnerDraw = true;

            // Double buffering is switched on only when the layout is not right-to-left.
            if (this.RightToLeft != System.Windows.Forms.RightToLeft.Yes)
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

            SetStyle(ControlStyles.EnableNotifyMessage, true);
        }

        protected override void OnNotifyMessage(Message m)
        {
            base.OnNotifyMessage(m);
        }

        protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
        {
            // The whole control is repainted, not just the changed item, because the highlight
            // colours depend on how many items are selected; every selected item must redraw when
            // that count changes.
            Invalidate();
            base.OnItemSelectionChanged(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // Erase background of this item.
            Rectangle rcRound = new Rectangle(0, 0, e.Bounds.Width, e.Bounds.Height);
            // rcRound is in the offscreen bitmap's coordinates (origin 0,0), while rcRound2 is the
            // same box in control coordinates. Inflating both by -1 leaves a 1-pixel margin:
            // bounds of 100x80 give a 98x78 rectangle starting at (1,1).
            Rectangle rcRound2 = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
            rcRound.Inflate(-1, -1);
            rcRound2.Inflate(-1, -1);
            using (Brush br = new SolidBrush(this.BackColor))
            {
                using (Bitmap targetBmp = new Bitmap(e.Bounds.Width, e.Bounds.Height))
                {
                    using (Graphics g = Graphics.FromImage(targetBmp))
                    {
                        if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                        {
                            // In right-to-left mode the cell is mirrored horizontally: with a
                            // client width of 500, Left 10 and Width 100, the fill starts at x =
                            // 390.
                            e.Graphics.FillRectangle(br, new Rectangle(this.ClientRectangle.Width - e.Bounds.Left - e.Bounds.Width, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height));
                        }
                        else
                        {
                            e.Graphics.FillRectangle(br, e.Bounds);
                        }

                        // The bitmap starts in the back colour so that the pixels outside the
                        // rounded corners blend with the cell.
                        g.Clear(this.BackColor);
                        // Draw selection.
                        if (e.Item.Selected)
                        {
                            // A single selection gets a warm gradient; several selected items get
                            // a grey one.
                            var c1 = this.SelectedIndices.Count == 1 ? Color.FromArgb(250, 227, 185) : Color.FromArgb(248, 248, 248);
                            var c2 = this.SelectedIndices.Count == 1 ? Color.FromArgb(242, 167, 64) : Color.FromArgb(210, 210, 210);
                            using (Brush b2 = new LinearGradientBrush(rcRound, c1, c2, LinearGradientMode.Vertical))
                            {
                                this.FillRoundRect(g, b2, rcRound, 1);
                            }

                            using (Pen bp = new Pen(c2))
                            {
                                this.DrawRoundRect(g, bp, rcRound, 1);
                            }

                            // The ImageList is sized to rcRound, two pixels smaller each way than
                            // the bitmap, with 32-bit depth. The highlight is drawn at rcRound2's
                            // top-left as image index 0.
                            using (ImageList imageList = new ImageList())
                            {
                                imageList.ColorDepth = ColorDepth.Depth32Bit;
                                imageList.ImageSize = new Size(rcRound.Width, rcRound.Height);
                                imageList.Images.Add(targetBmp);
                                imageList.Draw(e.Graphics, rcRound2.Left, rcRound2.Top, 0);
                            }
                        }

                        // The icon sits 4 pixels in and is centred vertically. The text rectangle
                        // then starts 8 pixels past the icon's width: with Left 1, Width 98 and a
                        // 32-pixel image, the text gets Left 41 and Width 58.
                        if (LargeImageList != null &&
                            e.Item.ImageIndex >= 0)
                        {
                            LargeImageList.Draw(e.Graphics, rcRound2.Left + 4,
                                rcRound2.Top + (rcRound2.Height - LargeImageList.ImageSize.Height) / 2, e.Item.ImageIndex);
                            rcRound2 = new Rectangle(rcRound2.Left + LargeImageList.ImageSize.Width + 8, rcRound2.Top,
                                                     rcRound2.Width - LargeImageList.ImageSize.Width - 8, rcRound2.Height);
                        }

                        
                    }
                }
            }

            // An attached handler replaces the default text drawing entirely.
            if (DrawItemText != null)
            {
                DrawItemText(e.Graphics, e.Item, rcRound2);
                return;
            }


            DrawItemTextDefault(e.Graphics, e.Item.Text, rcRound2);

        }

        /// <summary>
        /// The handler receives the item and the text rectangle, already shifted past any image.
        /// </summary>
        public delegate void DrawItemTextHandler(Graphics g, ListViewItem i, Rectangle r2);


        public event DrawItemTextHandler DrawItemText;

        /// <summary>
        /// DrawString is given the rectangle r2 rather than a point, so the text is laid out inside
        /// it. It always uses the control's font, black text and ClearType grid fitting.
        /// </summary>
        protected virtual void DrawItemTextDefault(Graphics g, string text, Rectangle r2)
        {
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            g.DrawString(text, this.Font, Brushes.Black, r2);
        }


        /// <summary>
        /// Builds a closed outline clockwise from the top-left corner, with each corner drawn as a
        /// quarter arc in a square of side 2*radius. The caller owns the returned Region.
        /// </summary>
        private Region CreateRoundRect(Rectangle r, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            path.AddArc(new Rectangle(r.Left, r.Top, radius * 2, radius * 2), 180, 90);
            path.AddLine(r.Left + radius, r.Top, r.Right - radius, r.Top);
            path.AddArc(new Rectangle(r.Right - radius * 2, r.Top, radius * 2, radius * 2), -90, 90);
            path.AddLine(r.Right, r.Top + radius, r.Right, r.Bottom - radius);
            path.AddArc(new Rectangle(r.Right - radius * 2, r.Bottom - radius * 2, radius * 2, radius * 2), 0, 90);
            path.AddLine(r.Right - radius, r.Bottom, r.Left + radius, r.Bottom);
            path.AddArc(new Rectangle(r.Left, r.Bottom - radius * 2, radius * 2, radius * 2), 90, 90);
            path.CloseFigure();
            return new Region(path);
        }

        

        /// <summary>
        /// Strokes the same outline as CreateRoundRect, segment by segment, ending with the left
        /// edge to close the shape.
        /// </summary>
        private void DrawRoundRect(Graphics g, Pen pen, Rectangle r, int radius)
        {
            g.DrawArc(pen, new Rectangle(r.Left, r.Top, radius * 2, radius * 2), 180, 90);
            g.DrawLine(pen, r.Left + radius, r.Top, r.Right - radius, r.Top);
            g.DrawArc(pen, new Rectangle(r.Right - radius * 2, r.Top, radius * 2, radius * 2), -90, 90);
            g.DrawLine(pen, r.Right, r.Top + radius, r.Right, r.Bottom - radius);
            g.DrawArc(pen, new Rectangle(r.Right - radius * 2, r.Bottom - radius * 2, radius * 2, radius * 2), 0, 90);
            g.DrawLine(pen, r.Right - radius, r.Bottom, r.Left + radius, r.Bottom);
            g.DrawArc(pen, new Rectangle(r.Left, r.Bottom - radius * 2, radius * 2, radius * 2), 90, 90);
            g.DrawLine(pen, r.Left, r.Bottom - radius, r.Left, r.Top + radius);
        }

        /// <summary>
        /// The Region is disposed as soon as it has been filled.
        /// </summary>
        private void FillRoundRect(Graphics g, Brush brush, Rectangle r, int radius)
        {
            using (Region rgn = this.CreateRoundRect(r, radius))
            {
                g.FillRegion(brush, rgn);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GalleryListView
            // 
            OwnerDraw = true;
            this.ResumeLayout(false);

        }
    }
}
