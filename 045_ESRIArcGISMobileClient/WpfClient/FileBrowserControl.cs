/*
 * Shows one folder's entries in a list box: a ".." entry when the folder has a parent, then its
 * sub folders with a trailing separator, then the files matching any of the ';'-separated
 * patterns, sorted and listed once each. Setting InitialDirectory or FilterString refills the
 * list. Double-clicking ".." or a folder changes the current folder and refills the list.
 * SelectedItem turns the selected entry back into a full file path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Lists the sub folders and the files matching the filter of one folder; opening a folder
    /// (double tap) shows its content, ".." goes up. SelectedItem is the full path of the chosen
    /// file, null while a folder or nothing is chosen.
    /// </summary>
    public class FileBrowserControl : UserControl
    {
        private const string _parentEntry = "..";
        private readonly ListBox _listBox = new ListBox();
        private string _initialDirectory;
        private string _currentDirectory;
        /// <summary>
        /// Also used again when FilterString is set to null or empty.
        /// </summary>
        private string _filterString = "*.*";

        public FileBrowserControl()
        {
            Content = _listBox;
            _listBox.MouseDoubleClick += ListBox_MouseDoubleClick;
            // The setter also sets the current folder and fills the list, so the control opens on
            // the user's documents folder.
            InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        /// <summary>
        /// Gets or sets the file patterns shown, separated by ';' (e.g. "*.jpg;*.png").
        /// </summary>
        public string FilterString
        {
            get { return _filterString; }
            set
            {
                _filterString = string.IsNullOrEmpty(value) ? "*.*" : value;
                Fill();
            }
        }

        public string InitialDirectory
        {
            get { return _initialDirectory; }
            set
            {
                _initialDirectory = value;
                _currentDirectory = value;
                Fill();
            }
        }

        public string CurrentDirectory
        {
            get { return _currentDirectory; }
        }

        public string SelectedItem
        {
            get
            {
                // Folder entries end in a separator, so File.Exists is false for them and they
                // yield null. For example, under C:\Data the entry "Photos\" gives null and
                // "a.jpg" gives C:\Data\a.jpg.
                string name = _listBox.SelectedItem as string;
                if (name == null || name == _parentEntry || _currentDirectory == null)
                    return null;
                string path = Path.Combine(_currentDirectory, name);
                return File.Exists(path) ? path : null;
            }
        }

        private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string name = _listBox.SelectedItem as string;
            if (name == null || _currentDirectory == null)
                return;
            if (name == _parentEntry)
            {
                // At a root folder GetParent is null, so the folder stays the same and the list is
                // only refilled.
                DirectoryInfo parent = Directory.GetParent(_currentDirectory);
                if (parent != null)
                    _currentDirectory = parent.FullName;
                Fill();
                return;
            }
            // The trailing separator that Fill adds to folder names is trimmed before the name is
            // joined to the current folder.
            string path = Path.Combine(_currentDirectory, name.TrimEnd(Path.DirectorySeparatorChar));
            if (Directory.Exists(path))
            {
                _currentDirectory = path;
                Fill();
            }
        }

        private void Fill()
        {
            _listBox.Items.Clear();
            // The list is cleared first, so a missing folder leaves it empty rather than stale.
            if (string.IsNullOrEmpty(_currentDirectory) || !Directory.Exists(_currentDirectory))
                return;
            if (Directory.GetParent(_currentDirectory) != null)
                _listBox.Items.Add(_parentEntry);
            // If a folder can't be read, the entries already added stay in the list, for example
            // just "..".
            try
            {
                foreach (string directory in Directory.GetDirectories(_currentDirectory))
                    _listBox.Items.Add(Path.GetFileName(directory) + Path.DirectorySeparatorChar);
                // A case-insensitive set keeps a file matched by two patterns (e.g. "*.jpg;*.JPG")
                // to one entry and sorts the names.
                SortedSet<string> files = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (string pattern in _filterString.Split(';'))
                {
                    foreach (string file in Directory.GetFiles(_currentDirectory, pattern.Trim()))
                        files.Add(Path.GetFileName(file));
                }
                foreach (string file in files)
                    _listBox.Items.Add(file);
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
