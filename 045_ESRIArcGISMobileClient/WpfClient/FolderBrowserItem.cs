using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A folder in the FolderBrowser: its name is the header, its full path the tag. Sub folders
    /// are read the first time it is expanded; in edit mode its name can be changed (Rename).
    /// </summary>
    public class FolderBrowserItem : TreeViewItem
    {
        public static readonly DependencyProperty IsEditModeProperty =
            DependencyProperty.Register("IsEditMode", typeof(bool), typeof(FolderBrowserItem), new UIPropertyMetadata(false));

        private static readonly object _placeholder = new object();

        public FolderBrowserItem(string path)
        {
            SetPath(path);
            Items.Add(_placeholder);
        }

        public string Path
        {
            get { return (string)Tag; }
        }

        public bool IsEditMode
        {
            get { return (bool)GetValue(IsEditModeProperty); }
            set { SetValue(IsEditModeProperty, value); }
        }

        /// <summary>
        /// Renames the folder on disk; the item follows the new name.
        /// </summary>
        public void Rename(string newName)
        {
            if (string.IsNullOrEmpty(newName) || newName == (string)Header)
                return;
            string parent = System.IO.Path.GetDirectoryName(Path);
            if (parent == null)
                return;
            string newPath = System.IO.Path.Combine(parent, newName);
            Directory.Move(Path, newPath);
            SetPath(newPath);
            Refresh();
        }

        /// <summary>
        /// Reads the sub folders again.
        /// </summary>
        public void Refresh()
        {
            Items.Clear();
            try
            {
                foreach (string directory in Directory.GetDirectories(Path))
                    Items.Add(new FolderBrowserItem(directory));
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (IOException)
            {
            }
        }

        protected override void OnExpanded(RoutedEventArgs e)
        {
            if (Items.Count == 1 && Items[0] == _placeholder)
                Refresh();
            base.OnExpanded(e);
        }

        private void SetPath(string path)
        {
            Tag = path;
            string name = System.IO.Path.GetFileName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            Header = string.IsNullOrEmpty(name) ? path : name;
        }
    }
}
