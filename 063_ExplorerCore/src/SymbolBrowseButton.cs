/*
 * Lets the user pick a single image file, turns it into a marker symbol and passes that symbol to
 * Util.ApplySymbolToSelectedItems. OnClick calls ShowBrowseDialog, which builds the file filter
 * from the bitmap extensions, remembers the chosen folder in settings, loads the bitmap under a
 * progress display and refreshes the symbol gallery. OnUpdate enables the button from
 * Util.SelectedItemsHavePointSymbols.
 */
namespace ExplorerCore
{
    using System.IO;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Desktop.Framework;
    using ESRI.ArcGISExplorer.Application;
    using ESRI.ArcGISExplorer.Internal;
    using ESRI.ArcGISExplorer.Mapping;
    using System.Drawing;

    internal class SymbolBrowseButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        internal static Symbol ShowBrowseDialog()
        {
            // show a common dialog
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            string filter = "";
            // Prefix each extension with "*" and join them with semicolons, so ".png" and ".bmp"
            // give "*.png;*.bmp".
            foreach (string ext in BitmapHelper.GetBitmapFileExtensions())
            {
                if (filter.Length > 0)
                    filter += ";";
                filter += "*" + ext;
            }
            ofd.Filter = ExplorerCore.Properties.Resources.ImageFiles + "|" + filter;
            string symbolFolder = Util.GetDefaultFolderSetting("SymbolFileFolder", E3Environment.DefaultMapLocation);
            // GetDirectoryName drops the last path segment, so adding a backslash first keeps the
            // whole stored folder: "C:\Maps" becomes "C:\Maps\" and yields "C:\Maps".
            ofd.InitialDirectory = Path.GetDirectoryName(symbolFolder + "\\");
            if (ofd.ShowDialog() != DialogResult.OK)
                return null;

            // The folder is saved only after OK, so cancelling keeps the earlier setting.
            E3Environment.Settings.WriteValue("SymbolFileFolder", Path.GetDirectoryName(ofd.FileName));

            // use the first file
            string file = "";
            Symbol marker = null;
            Bitmap bmp = null;

            using (ProgressHelper progress = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, ExplorerCore.Properties.Resources.LoadingSymbols))
            {
                file = ofd.FileName;
                progress.UpdateMessage(file);
                // A file that cannot be loaded leaves bmp null, which leads to the warning below
                // instead of an exception.
                try
                {
                    bmp = new Bitmap(file);
                }
                catch { }
                if (bmp != null)
                {
                    marker = Symbol.CreateMarker(bmp, Path.GetFileNameWithoutExtension(file), true);
                }
                // with symbol gallery - update custom symbols
                SymbolGallery sg = SymbolGallery.Current;
                if (sg != null && marker != null)
                {
                    sg.UpdateMySymbols();
                }
            }

            // The warning appears after the progress display is disposed, and the method then
            // returns null.
            if (bmp == null)
            {
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, 
                    ExplorerCore.Properties.Resources.InvalidImage + "\r\n" + file,
                    ESRI.ArcGIS.Desktop.Framework.Application.Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return marker;
        }
        protected override void OnClick()
        {
            Symbol newSymbol = ShowBrowseDialog();

            if (newSymbol != null)
                Util.ApplySymbolToSelectedItems(newSymbol);
        }

        protected override void OnUpdate()
        {
            this.Enabled = Util.SelectedItemsHavePointSymbols;
        }

    }
}
