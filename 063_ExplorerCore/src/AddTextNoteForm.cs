using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using Point = ESRI.ArcGISExplorer.Geometry.Point;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that asks for the text of a new text note (placed at the tracked point) or of a
    /// text overlay on the map window.
    /// </summary>
    internal class AddTextNoteForm : Globalization.Form
    {
        private readonly TextBox _textBox = new TextBox() { Width = 320, Multiline = true, Height = 60 };

        public AddTextNoteForm()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.TextLabel, _textBox);
            DialogLayout.End(this, table);
        }

        /// <summary>
        /// Where a text note is placed.
        /// </summary>
        public Point TrackPoint { get; set; }

        public string DisplayText
        {
            get { return _textBox.Text; }
        }

        /// <summary>
        /// Adds a text note with the text at the tracked point to the top of the map and selects it.
        /// </summary>
        public void CreateTextNote(string text)
        {
            if (String.IsNullOrEmpty(text) || TrackPoint == null)
                return;
            Font font = SystemFonts.DefaultFont;
            TextNote note = new TextNote(text, font, Color.Black, Color.White, Color.White, 1, 0, TrackPoint, StringAlignment.Near);
            AppCore.Current.Map.ChildItems.Insert(0, note);
            AppCore.Current.SelectItem(note, false);
        }

        /// <summary>
        /// Draws the text into a picture and adds it to the top of the map as an overlay.
        /// </summary>
        public void CreateImageOverlay(string text)
        {
            if (String.IsNullOrEmpty(text))
                return;
            Font font = SystemFonts.DefaultFont;
            Size size = TextRenderer.MeasureText(text, font);
            Bitmap bitmap = new Bitmap(Math.Max(1, size.Width + 8), Math.Max(1, size.Height + 8));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                TextRenderer.DrawText(graphics, text, font, new System.Drawing.Point(4, 4), Color.Black);
            }
            ImageOverlay overlay = new ImageOverlay(text, bitmap);
            AppCore.Current.Map.ChildItems.Insert(0, overlay);
            AppCore.Current.SelectItem(overlay, false);
        }
    }
}
