using System;
using System.IO;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Tree of folders: the start folder (or the drives when none is set) with sub folders read
    /// when a folder is expanded. New folders are made under the selected one.
    /// </summary>
    public class FolderBrowser : TreeView
    {
        private string _startFolder;

        public FolderBrowser()
        {
            Fill();
        }

        /// <summary>
        /// Gets or sets the folder shown at the root; null or empty shows the drives.
        /// </summary>
        public string StartFolder
        {
            get { return _startFolder; }
            set
            {
                _startFolder = value;
                Fill();
            }
        }

        /// <summary>
        /// Makes a folder of that name (numbered when taken) under the selected folder, else
        /// under the start folder, and selects it.
        /// </summary>
        public FolderBrowserItem CreateDirectory(string name)
        {
            FolderBrowserItem parent = SelectedItem as FolderBrowserItem;
            string parentPath = parent != null ? parent.Path : _startFolder;
            if (string.IsNullOrEmpty(parentPath))
                return null;

            string path = System.IO.Path.Combine(parentPath, name);
            for (int i = 2; Directory.Exists(path); i++)
                path = System.IO.Path.Combine(parentPath, name + " (" + i + ")");
            Directory.CreateDirectory(path);

            FolderBrowserItem item = new FolderBrowserItem(path);
            if (parent != null)
            {
                parent.Refresh();
                parent.IsExpanded = true;
                foreach (object child in parent.Items)
                {
                    FolderBrowserItem childItem = child as FolderBrowserItem;
                    if (childItem != null && string.Equals(childItem.Path, path, StringComparison.OrdinalIgnoreCase))
                        item = childItem;
                }
            }
            else
            {
                Items.Add(item);
            }
            item.IsSelected = true;
            return item;
        }

        private void Fill()
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(_startFolder) && Directory.Exists(_startFolder))
            {
                FolderBrowserItem root = new FolderBrowserItem(_startFolder);
                Items.Add(root);
                root.IsExpanded = true;
                return;
            }
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady)
                    Items.Add(new FolderBrowserItem(drive.RootDirectory.FullName));
            }
        }
    }
}
