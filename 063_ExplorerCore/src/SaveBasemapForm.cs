using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that saves the open map as one of the user's basemaps: the map file and a png
    /// thumbnail of the map display under the name given, in the user's basemap folder. The
    /// basemap gallery is told of the new basemap.
    /// </summary>
    internal class SaveBasemapForm : Globalization.Form
    {
        private const int ThumbnailWidth = 130;
        private const int ThumbnailHeight = 88;

        private readonly TextBox _nameTextBox = new TextBox() { Width = 260 };

        public SaveBasemapForm()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.BasemapNameLabel, _nameTextBox);
            System.Windows.Forms.Button okButton = DialogLayout.End(this, table);
            okButton.DialogResult = DialogResult.None;
            okButton.Click += okButton_Click;
            _nameTextBox.TextChanged += delegate { okButton.Enabled = IsValidName(_nameTextBox.Text); };
            okButton.Enabled = false;
        }

        private static bool IsValidName(string name)
        {
            return name.Trim().Length > 0 && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            string name = _nameTextBox.Text.Trim();
            Directory.CreateDirectory(E3Environment.UserBasemapDirectory);
            string mapPath = Path.Combine(E3Environment.UserBasemapDirectory, name + ".nmf");
            AppCore.Current.SaveDocument(mapPath);

            using (Bitmap map = MapView.ActiveView.MapDisplay.GetBitmap())
            using (Bitmap thumbnail = GraphicsUtils.ScaleImage(map, ThumbnailWidth, ThumbnailHeight))
                thumbnail.Save(Path.ChangeExtension(mapPath, "png"), ImageFormat.Png);

            BasemapGallery.RaiseUserBasemapAdded();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
