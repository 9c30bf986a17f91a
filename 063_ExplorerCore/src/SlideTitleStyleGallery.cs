/*
 * Builds gallery items from a culture-specific SlideTitleStyles.xml in the styles directory, one
 * for each child of the root Styles element. Each item is tagged with a SlideTitle holding its
 * colors, outline width and transparency, and shows a 48x48 preview. Clicking an item copies those
 * values onto the presentation manager's slide title, raises its change event and clears the
 * selection.
 */
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Internal;
using Application=ESRI.ArcGIS.Desktop.Framework.Application;
using System.Drawing.Drawing2D;
using ESRI.ArcGISExplorer.Application;
using Gallery = ESRI.ArcGIS.Desktop.Framework.Gallery;


namespace ExplorerCore
{
    /// <summary>
    /// Class that implements the Slide title style gallery.
    /// </summary>
    class SlideTitleStyleGallery : Gallery
    {
        private Font _font;
        public SlideTitleStyleGallery()
        {
            _font = new Font("Calibri", 11);
            string file = Path.Combine(E3Environment.StylesDirectory, "SlideTitleStyles.xml");
            file = LocaleHelper.GetCultureSpecificFilename(file);

            XmlDocument doc = new XmlDocument();
            try
            {
                // Loading and parsing share one try block, so an error partway through CreateItems
                // keeps the items already added.
                doc.Load(file);
                CreateItems(doc);
            }
            catch
            {
                // Not really a major error nor showstopper, just no styles available.
            }
        }

        private void CreateItems(XmlDocument doc)
        {
            var node = doc.SelectSingleNode("Styles");
            foreach (XmlNode child in node.ChildNodes)
            {
                SlideTitle style = new SlideTitle();
                // Missing attributes fall back to defaults: empty strings for the name and colors,
                // outline 0 and transparency 255.
                var name = Util.GetAttributeValue(child, "Name", "");
                style.TextColor = GraphicsUtils.ParseColor(Util.GetAttributeValue(child, "TextColor", ""));
                style.BackColor = GraphicsUtils.ParseColor(Util.GetAttributeValue(child, "BackColor", ""));
                style.OutlineColor = GraphicsUtils.ParseColor(Util.GetAttributeValue(child, "OutlineColor", ""));
                style.Outline = Util.GetAttributeValue(child, "Outline", 0);
                style.Transparency = Util.GetAttributeValue(child, "Transparency", 255);

                Items.Add(new GalleryItem(name, name, CreateItemImage(style)) { Tag = style });
            }
        }


        private Bitmap CreateItemImage(SlideTitle style)
        {
            int width = 48;
            int height = 48;

            Bitmap bmp = new Bitmap(width, height);
            
            using (Graphics gs = Graphics.FromImage(bmp))
            {
                // SourceCopy writes the fill's alpha directly instead of blending it, so a
                // semi-transparent background replaces the outline pixels beneath it rather than
                // mixing with them. Blending is switched back on before the text is drawn.
                gs.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                if (style.Outline > 0)
                {
                    Brush f = new SolidBrush(Color.FromArgb(GraphicsUtils.TransparencyToAlpha(style.Transparency), style.OutlineColor));
                    gs.FillRectangle(f, 0, 0, width, height);
                    f.Dispose();
                }
                
                Brush back = new SolidBrush(Color.FromArgb(GraphicsUtils.TransparencyToAlpha(style.Transparency), style.BackColor));
                // The background is inset by the outline width on every side, which leaves the
                // outline fill showing as a border; for example, an outline of 3 gives a 42x42
                // rectangle at (3,3).
                gs.FillRectangle(back, style.Outline, style.Outline, width - 2*style.Outline, height - 2*style.Outline);
                back.Dispose();
                gs.CompositingMode = CompositingMode.SourceOver;
                StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                // The sample text is centered in the full 48x48 tile and uses the font created in
                // the constructor.
                gs.DrawString("Abc", _font, new SolidBrush(style.TextColor), new RectangleF(0, 0, width, height), format);
            }
            return bmp;
        }

        protected override void OnClick(GalleryItem item)
        {
            PresentationManager presentationManager = AppCore.Current.PresentationManager;

            // Tag holds the SlideTitle that CreateItems attached to the item.
            SlideTitle style = item.Tag as SlideTitle;
            presentationManager.SlideTitle.TextColor = style.TextColor;
            presentationManager.SlideTitle.BackColor = style.BackColor;
            presentationManager.SlideTitle.OutlineColor = style.OutlineColor;
            presentationManager.SlideTitle.Outline = style.Outline;
            presentationManager.SlideTitle.Transparency = style.Transparency;
            //Raise the TitleChanged event to have the Presentation dock view update.
            presentationManager.RaiseTitleChanged(this);
            Items.Selection = null; //this clears the selected item
        }
    }
}
