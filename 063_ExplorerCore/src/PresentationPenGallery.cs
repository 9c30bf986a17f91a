/*
 * Gallery of presentation pen choices with one item for each width and colour pair, 20 in all.
 * Each icon is a filled circle of that colour with a dark gray outline. Clicking an item stores
 * its colour and width in the environment settings and turns presentation draw mode on.
 */
using ESRI.ArcGIS.Desktop.Framework;

using System.Drawing;
using System.Drawing.Drawing2D;

namespace ExplorerCore
{
    internal class PresentationPenGallery : Gallery
    {
        public PresentationPenGallery()
        {
            // Widths form the outer loop, so items are grouped by width and the colour changes
            // fastest.
            for (int w = 0; w < _widths.Length; w++)
            {
                for (int c = 0; c < _colors.Length; c++)
                {
                    Bitmap bmp = new System.Drawing.Bitmap(_itemSize, _itemSize);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.Transparent);
                        g.SmoothingMode = SmoothingMode.HighQuality;

                        using (Brush brush = new SolidBrush(_colors[c]))
                        {
                            // Centres the circle using integer division. For width 5 in a 24-pixel
                            // icon, 24/2 - 5/2 = 10, so it is drawn at (10,10) with size 5.
                            g.FillEllipse(brush, _itemSize / 2 - _widths[w] / 2, _itemSize / 2 - _widths[w] / 2, _widths[w], _widths[w]);
                        }
                        using (Pen pen = new Pen(Color.DarkGray))
                        {
                            g.DrawEllipse(pen, _itemSize / 2 - _widths[w] / 2, _itemSize / 2 - _widths[w] / 2, _widths[w], _widths[w]);
                        }
                    }

                    PenSettings p = new PenSettings();
                    p.Color = _colors[c];
                    p.Width = _widths[w];

                    GalleryItem item = new GalleryItem("", "", bmp);
                    item.Tag = p;
                    Items.Add(item);
                }
            }
            System.Threading.Thread.Sleep(500);
        }

        protected override void OnClick(GalleryItem item)
        {
            base.OnClick(item);
            // Every Tag is a PenSettings set in the constructor, so the cast relies on the items
            // coming only from there.
            PenSettings p = (PenSettings)item.Tag;
            E3Environment.PresentationPenColor = p.Color.ToArgb();
            E3Environment.PresentationPenLineWidth = p.Width;
            // Only switches draw mode on and never turns it off.
            if (!AppCore.Current.PresentationManager.PresentationDrawMode)
            {
                AppCore.Current.PresentationManager.PresentationDrawMode = true;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the constructor's loops can
        /// already read these arrays.
        /// </summary>
        private int _itemSize = 24;
        private Color[] _colors = new Color[] { Color.Yellow, Color.Lime, Color.Cyan, Color.Magenta, Color.Red };
        private int[] _widths = new int[] { 5, 10, 15, 20 };

        struct PenSettings
        {
            public Color Color { get; set; }
            public int Width { get; set; }
        }
    }
}
