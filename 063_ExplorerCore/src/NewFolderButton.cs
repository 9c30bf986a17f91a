#region References
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
#endregion

namespace ExplorerCore
{
    /// <summary>
    /// Tool for adding new folder to table of contents
    /// </summary>
    internal class NewFolderButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        #region Methods

        /// <summary>
        /// Called when the tool is clicked.
        /// </summary>
        protected override void OnClick()
        {
            //Create folder
            var newFolder = new Folder() { Name = Properties.Resources.NewFolder };

            //Add it to top of TOC
            AppCore ac = AppCore.Current;
            // Index 0 puts the folder at the top of the contents.
            ac.Map.ChildItems.Insert(0, newFolder);

            //Edit its name
            ac.SelectItem(newFolder, true);
            ContentsDockView.Find().RenameSelectedItem();
        }

        #endregion
    }
}
