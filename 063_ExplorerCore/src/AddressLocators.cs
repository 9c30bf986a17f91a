/*
 * Keeps one process-wide list of address locator (.loc) files stored under the Locators folder in
 * local app data, and tracks which one is active. The static constructor scans that folder once
 * and initializes each locator through AddressLocatorInfo. It restores the active index by
 * matching the path saved under the ActiveLocator setting; a match also switches ActiveLocator to
 * Local, otherwise it stays ArcGISOnline. AddLocator copies a locator and its same-named sibling
 * files into the folder, and RemoveLocator deletes one; both reset the in-memory active index to
 * -1 without rewriting the saved setting. AddressLocatorInfo wraps one locator and builds its
 * tooltip text from the locator's input fields.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Internal;
using System;
using System.Collections.Generic;
using System.IO;

namespace ExplorerCore
{
    [global::ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute()]
    [global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    public static class AddressLocators
    {
        /// <summary>
        /// Root folder scanned at startup and the target of AddLocator copies; it is set once by
        /// the static constructor.
        /// </summary>
        static string _appDataLocatorPath;
        static List<AddressLocatorInfo> _locatorInfo;
        /// <summary>
        /// -1 means no local locator is chosen; otherwise it is a position in _locatorInfo.
        /// </summary>
        static int _bActiveLocatorIndex;
        static ActiveLocatorType _activeLocator;

        public static int Count { get { return _locatorInfo.Count; } }
        /// <summary>
        /// The setter also persists the choice. A non-negative value writes that locator's FilePath
        /// to the ActiveLocator setting, and any negative value writes an empty string. Callers
        /// pass -1 or a valid position in Locators, because the value indexes _locatorInfo
        /// directly.
        /// </summary>
        public static int ActiveLocatorIndex 
        {
            get { return _bActiveLocatorIndex; } 
            set 
            {
                _bActiveLocatorIndex = value; 
                if (_bActiveLocatorIndex > -1)
                {
                    E3Environment.Settings.WriteValue("ActiveLocator", _locatorInfo[_bActiveLocatorIndex].FilePath);
                }
                else
                {
                    E3Environment.Settings.WriteValue("ActiveLocator", "");
                }
            }
        }

        /// <summary>
        /// Held only in memory; unlike ActiveLocatorIndex, its setter writes nothing to settings.
        /// </summary>
        public static ActiveLocatorType ActiveLocator
        {
            get { return _activeLocator; }
            set { _activeLocator = value; }

        }

        /// <summary>
        /// Runs once, on first use of the class. Reading Settings here can also recreate the
        /// settings file from its template.
        /// </summary>
        static AddressLocators()
        {
            _appDataLocatorPath = Path.Combine(E3Environment.AppDataDirectory, "Locators");
            _locatorInfo = new List<AddressLocatorInfo>();
            _bActiveLocatorIndex = -1;
            _activeLocator = ActiveLocatorType.ArcGISOnline;

            string savedActiveLocatorPath = "";
            // Read before scanning so that each initialized locator can be compared against the
            // saved path.
            E3Environment.Settings.ReadValue("ActiveLocator", ref savedActiveLocatorPath);
            // A missing folder, or a folder with no .loc files, leaves the list empty, the index
            // at -1 and the type at ArcGISOnline.
            if (!Directory.Exists(_appDataLocatorPath))
            {
                return;
            }

            // Subfolders are searched too, so nested locators are listed alongside top-level ones.
            string[] locators = Directory.GetFiles(_appDataLocatorPath, "*.loc", SearchOption.AllDirectories);
            if (locators.Length <= 0)
            {
                return;
            }

            for (int i = 0; i < locators.Length; ++i)
            {
                try
                {
                    AddressLocatorInfo locatorInfo = new AddressLocatorInfo(locators[i]);
                    // Only locators that initialize successfully enter the list, so indexes count
                    // only usable locators. A file that throws is skipped by the empty catch.
                    if (locatorInfo.InitializeLocator())
                    {
                        _locatorInfo.Add(locatorInfo);
                        // Only the first match is taken, and the comparison is exact, unlike the
                        // case-insensitive checks in AddLocator and RemoveLocator. Example: if the
                        // saved path matches the third usable locator, the index becomes 2 and the
                        // type becomes Local.
                        if (_bActiveLocatorIndex == -1)
                        {
                            if (!string.IsNullOrEmpty(savedActiveLocatorPath) &&
                                Object.Equals(savedActiveLocatorPath,locatorInfo.FilePath))
                            {
                                _bActiveLocatorIndex = _locatorInfo.Count - 1;
                                _activeLocator = ActiveLocatorType.Local;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public static List<AddressLocatorInfo> Locators { get { return _locatorInfo;} }

        //////////////////////////////////////////////////////////////////////////
        public static bool AddLocator(string oldFilePath )
        {
            if(_locatorInfo == null || !File.Exists(oldFilePath))
            {
                return false;
            }
            // The copy keeps its file name, so duplicates are detected by destination path rather
            // than source path.
            string newFilePath = Path.Combine(_appDataLocatorPath, Path.GetFileName(oldFilePath));

            for (int i = 0; i < _locatorInfo.Count; ++i)
            {
                AddressLocatorInfo locatorInfo = _locatorInfo[i];
                // A locator already listed at the same destination path counts as success, and
                // nothing is copied.
                if (locatorInfo.FilePath.Equals(newFilePath, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            if(!Directory.Exists(_appDataLocatorPath))
            {
                Directory.CreateDirectory(_appDataLocatorPath);
            }

            //copy associated files
            string pattern = Path.GetFileNameWithoutExtension(oldFilePath) + ".*";

            // Copies every file that shares the locator's base name. For example, for roads.loc
            // the pattern roads.* picks up every file named roads with any extension in the source
            // folder.
            foreach(string file in Directory.GetFiles(Path.GetDirectoryName(oldFilePath),pattern))
            {
                string fileStr = Path.Combine(_appDataLocatorPath, Path.GetFileName(file));
                try
                {
                    // File.Copy without overwrite throws if a same-named file already sits in
                    // Locators. That, or any other copy error, returns false and leaves any files
                    // already copied in place.
                    File.Copy(file,fileStr);
                }
                catch(Exception)
                {
                    return false;
                }
            }

            AddressLocatorInfo locInfo = new AddressLocatorInfo(newFilePath);
            // If initialization fails, the copied files stay on disk but the locator is not
            // listed, and the method still returns true.
            if(locInfo.InitializeLocator())
            {
                _locatorInfo.Add(locInfo);
            }

            // Clears the in-memory active index after the list changes; the saved ActiveLocator
            // setting is not touched here.
            _bActiveLocatorIndex = -1;
            return true;
        }

        //////////////////////////////////////////////////////////////////////////
        public static bool RemoveLocator(string filePath)
        {
            // The file must still exist on disk for removal to proceed.
            if (_locatorInfo == null || !File.Exists(filePath))
            {
                return false;
            }

            for (int i = 0; i < _locatorInfo.Count; ++i)
            {
                if (_locatorInfo[i].FilePath.Equals(filePath, StringComparison.InvariantCultureIgnoreCase))
                {
                    // If DeleteLocator reports failure, the list and the index are left unchanged.
                    if (!_locatorInfo[i].AddressLocator.DeleteLocator())
                    {
                        return false;
                    }
                    _locatorInfo.RemoveAt(i);
                    _bActiveLocatorIndex = -1;
                    break;
                }
            }
            // Also returns true when no listed locator matches the path.
            return true;
        }
    }

    [global::ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute()]
    [global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    public class AddressLocatorInfo
    {
        AddressLocator _addressLocator;
        string _path = "";
        string _toolTipText = "";
        string _description = "";

        public AddressLocatorInfo(string path)
        {
            _path = path;
            _addressLocator = new AddressLocator();
        }

        /// <summary>
        /// Call this before reading ToolTipText or Description; on failure both keep their empty
        /// defaults.
        /// </summary>
        public bool InitializeLocator()
        {
            if(!_addressLocator.InitializeLocator(_path))
            {
                return false;
            }
            var inputFields = _addressLocator.InputFields;
            // Joins the input field names with a comma and a space. For example, fields Address,
            // City and Zip give "Address, City, Zip".
            for (int i = 0; i < inputFields.Count; ++i)
            {
                if (i > 0)
                    _toolTipText += ", ";
                _toolTipText += inputFields[i];
            }
            _description = _addressLocator.Description;
            
            return true;
        }

        public string FilePath { get { return _path; } }
        /// <summary>
        /// File name without folder or extension, for example roads for a path ending in
        /// Locators\roads.loc.
        /// </summary>
        public string Name { get { return Path.GetFileNameWithoutExtension(_path); } }
        public string ToolTipText { get { return _toolTipText; } }
        public AddressLocator AddressLocator { get { return _addressLocator; } }
        public string Description { get { return _description; } }
    }
}
