/*
 * Finds add-in archives (.eaz files) on disk and unpacks each one through AddInStore.LoadFile into
 * a shared hidden cache folder. The loaded stores are kept in one collection that every other
 * member reads or changes. The three-argument constructor does several things in order: it sets
 * the static Instance, deletes stale cache folders, and then loads archives from the add-in folder
 * and the geoprocessing tool folder, plus the default add-in folder again when a custom
 * configuration is active. ApplyCustomizations turns the visual add-ins into a ribbon-tab script
 * for the framework configuration, while Add, Remove and the duplicate-handling methods change the
 * collection when the user installs or replaces an archive. Load problems wait in a static list
 * and are shown in one dialog after a 500 ms timer fires.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Internal;
using ExplorerCore.Properties;
using ESRI.ArcGISExplorer.Application;
using System.Xml;
using ESRI.ArcGISExplorer.Data;
using Microsoft.VisualBasic.FileIO;

namespace ExplorerCore
{
    /// <summary>
    /// Contains methods for querying available AddIn archives
    /// </summary>
    class AddInRuntime
    {
        /// <summary>
        /// Every loaded store. The constructor, both Add overloads, AddUserAddedAddInCustomConfig
        /// and LoadAddInsAddedByUserInCustomConfig append to it, Remove takes stores out, and Find,
        /// FindAddIn and Extensions read it.
        /// </summary>
        private readonly Collection<AddInStore> _addInStores = new Collection<AddInStore>();
        /// <summary>
        /// Folder whose .eaz files are loaded, and into which copied archives go. When a custom
        /// configuration is loaded, the constructor resets it to the default add-in folder, so
        /// later calls to Add, GetArchiveInfo and CheckForNewAddIns work there.
        /// </summary>
        private readonly string _folderEAZ;

        /// <summary>
        /// Static, so ids keep counting across all instances and are never reset. Because of the
        /// pre-increment in GetNextControlID, the first id handed out is 1.
        /// </summary>
        private static int _nextControlID;
        /// <summary>
        /// Started by ReportAddinProblems. HandleReportAddinProblems stops it on its first tick, so
        /// each start shows the dialog at most once.
        /// </summary>
        private static readonly ExplorerTimer ShowAddinProblemsTimer;

        /// <summary>
        /// Set by DetermineReplaceGPAddin when both archives hold a single but different GP
        /// service. GetNewAddinFilename reads it and clears it, so it affects exactly one later
        /// file name.
        /// </summary>
        private bool _renameNextAddinAdded = false;
        /// <summary>
        /// Maps button IDs and dock view IDs to add-ins. FindAddIn fills it only while it is empty,
        /// so stores added after the first lookup do not enter it.
        /// </summary>
        private readonly Dictionary<string, AddIn> _lookup = new Dictionary<string, AddIn>();
        /// <summary>
        /// True when the runtime was built for a custom configuration. Exposed and settable through
        /// IsCustomConfig.
        /// </summary>
        private bool _customConfig;
        /// <summary>
        /// Name of the subfolder under the default add-in folder that holds archives the user added
        /// to the custom configuration. It stays empty unless custom configuration is on.
        /// </summary>
        private string _customConfigName = "";


        /// <summary>
        /// Non-null only while the modal dialog is open. Reports handled during that time are
        /// appended to the open dialog instead of opening a second one.
        /// </summary>
        private static NonValidArchivesForm _inValidArchivesForm;

        /// <summary>
        /// Queue of archives that failed to load. HandleReportAddinProblems copies it and clears it
        /// each time it shows them.
        /// </summary>
        public static List<InvalidAddInStore> ProblemEAZs { get; private set; }

        /// <summary>
        /// Runs once before first use of the type, so the timer and the problem list exist even for
        /// reports made before any instance is built.
        /// </summary>
        static AddInRuntime()
        {
            ShowAddinProblemsTimer = new ExplorerTimer { Interval = 500 };
            ShowAddinProblemsTimer.Tick += HandleReportAddinProblems;

            ProblemEAZs = new List<InvalidAddInStore>();
        }

        /// <summary>
        /// Builds an empty runtime with no stores and a null _folderEAZ, and leaves Instance
        /// unchanged.
        /// </summary>
        public AddInRuntime()
        {
            
        }

        /// <summary>
        /// Create an instance of the AddIn runtime to query availible Addins
        /// </summary>
        /// <param name="eazPath"></param>
        /// <param name="customConfigName"></param>
        /// <param name="bCustomConfig"></param>
        public AddInRuntime(string eazPath, string customConfigName, bool bCustomConfig)
        {
            // One instance per application
            Instance = this;
            // The custom name is stored only when the flag is set; otherwise it stays empty.
            this._customConfig = bCustomConfig;
            if (bCustomConfig)
                this._customConfigName = customConfigName;
            // A null or empty path falls back to the default add-in folder.
            if (string.IsNullOrEmpty(eazPath))
                _folderEAZ = E3Environment.AddInsEAZFolder;
            else
                _folderEAZ = eazPath;

            // Cache folder contains unpacked AddIns
            string cache = Path.Combine(E3Environment.AddInsCacheFolder, "Cache");
            // A newly created cache folder is marked hidden. An existing folder keeps its
            // attributes.
            if (!Directory.Exists(cache))
            {
                Directory.CreateDirectory(cache);
                File.SetAttributes(cache, FileAttributes.Hidden);
            }

            //  Delete anything in caching dir that is not one of the container eaz or a directory
            //  tested by pathname. User can reinitialize by deleting eaz file.
            CleanupAddinsDir(cache);

            // Load all eaz packages in the EAZ dir
            if (!Directory.Exists(_folderEAZ))
                return; // No AddIns installed

            // Archives are loaded in the order GetFilesInDirectory returns them, and that order is
            // the order of the groups' buttons in ApplyCustomizations.
            AddInStore addinStore;
            foreach (string path in Util.GetFilesInDirectory(this._folderEAZ, ".eaz"))
            {
                Logger.Log("Loading AddIns archive: " + path);
                // A null result means LoadFile could not use the archive; such archives are
                // skipped and never enter the collection.
                addinStore = AddInStore.LoadFile(path, cache, bCustomConfig);
                // Archives loaded from the configuration's own folder are locked against user
                // removal and flagged custom; ApplyCustomizations leaves flagged stores off the
                // Add-ins tab.
                if (bCustomConfig && addinStore != null)
                {
                    addinStore.AllowUserRemove = false;
                    addinStore.IsCustomAddIn = true;
                }
                
                if (addinStore != null)
                    _addInStores.Add(addinStore);
            }

            #region Load GPTools
            // GP tool archives share the same cache folder, which is why CleanupAddinsDir also
            // checks the GP tool folder before deleting anything.
            if (Directory.Exists(E3Environment.AddInsGPToolsFolder))
            {
                foreach (string path in Util.GetFilesInDirectory(E3Environment.AddInsGPToolsFolder, ".eaz"))
                {
                    Logger.Log("Loading GP tool eaz: " + path);
                    // These stores are loaded with the custom-config flag but are never marked
                    // custom, so they keep their normal remove and tab behaviour.
                    AddInStore gpaddinStore = AddInStore.LoadFile(path, cache, bCustomConfig);
                    //Add this to the list of GP Tools so eventually it will be dynamically pushed into the toolbox
                    if (gpaddinStore != null)
                        gpaddinStore.GPTool = true;
                    // Only non-null stores are added.
                    if (gpaddinStore != null)
                        _addInStores.Add(gpaddinStore);
                }
            }
            #endregion

            #region Custom Config Load
            //Custom Config: add eazs not in eac file
            if (bCustomConfig)
            {
                //load eazs not in the eac file
                this._folderEAZ = E3Environment.AddInsEAZFolder;
                // From here on _folderEAZ is the default add-in folder. If that folder is missing,
                // construction ends with only the stores loaded so far.
                if (!Directory.Exists(this._folderEAZ))
                    return; // No AddIns installed

                // These default-folder archives are loaded without the custom flags, so they show
                // on the Add-ins tab and the user may remove them.
                foreach (string path in Util.GetFilesInDirectory(this._folderEAZ, ".eaz"))
                {
                    Logger.Log("Loading AddIns archive: " + path);
                    AddInStore customaddinStore = AddInStore.LoadFile(path, cache, bCustomConfig);

                    if (customaddinStore != null)
                        _addInStores.Add(customaddinStore);
                }
            }
            #endregion
        }

        /// <summary>
        /// Load AddIns added by the user in the custom config instance
        /// </summary>
        public void LoadAddInsAddedByUserInCustomConfig()
        {
            // User-added archives for a custom configuration live in a subfolder of the default
            // add-in folder named after the configuration. With an empty name, this is the default
            // folder itself.
            string eazspath = E3Environment.AddInsEAZFolder + "\\" + _customConfigName;
            if (!Directory.Exists(eazspath))
                return;

            // Same cache folder the constructor uses, so CleanupAddinsDir recognises these
            // unpacked archives by the custom-config subfolder check.
            string cache = Path.Combine(E3Environment.AddInsCacheFolder, "Cache");


            // Loaded with the custom flag off, so each store is removable and visible on the tab.
            foreach (string path in Util.GetFilesInDirectory(eazspath, ".eaz"))
            {
                Logger.Log("Loading eaz added by user in custom config: " + path);
                AddInStore customaddinStore = AddInStore.LoadFile(path, cache, false);
                
                if (customaddinStore != null)
                    _addInStores.Add(customaddinStore);
            }
        }

        /// <summary>
        /// Set by the three-argument constructor, so the most recently built runtime wins.
        /// </summary>
        public static AddInRuntime Instance { get; private set; }

        /// <summary>
        /// Each cache subdirectory is matched by name against an archive in three folders, in
        /// order: _folderEAZ, the GP tool folder, then the custom-config subfolder. For example,
        /// Cache\Roads is kept when Roads.eaz exists in one of them and Roads\addins.xml exists.
        /// Otherwise the whole folder is deleted. This runs before loading, so LoadFile never sees
        /// leftovers of removed archives.
        /// </summary>
        private void CleanupAddinsDir(string cachePath)
        {
            string eazPath;
            
            foreach (string directory in Directory.GetDirectories(cachePath))
            {
                // The archive name is the folder name plus .eaz.
                eazPath = System.IO.Path.Combine(_folderEAZ, System.IO.Path.GetFileName(directory)) + ".eaz";
                if (!File.Exists(eazPath))
                {
                    // If it doesn't exist in the AddInsEAZ folder, check the AddInsGPTools folder
                    eazPath = Path.Combine(E3Environment.AddInsGPToolsFolder,
                                             Path.GetFileName(directory)) + ".eaz";
                    if (!File.Exists(eazPath))
                    {
                        // If it doesn't exist in the AddInsGPTools folder, check the AddInsEAZ\customconfig folder
                        eazPath = Path.Combine(E3Environment.AddInsEAZFolder + "\\" + _customConfigName,
                                             Path.GetFileName(directory)) + ".eaz";

                        if (!File.Exists(eazPath))
                        {
                            // A failed delete is ignored, so the folder stays until a later start
                            // tries again.
                            try
                            {
                                // if the extracted eaz in the cache folder does not exist as an eaz in the AddInsEAZ, AddInsGPTools, or AddInsEAZ\customconfig 
                                // folders, then delete it from the cache folder.
                                Directory.Delete(directory, true);
                            }
                            catch
                            {
                            }
                        }
                        else
                            // We need to make sure that our addins.xml file exists, if not we delete the entire directory:
                            CheckAndCleanupMissingAddInsXmlFile(directory);
                    }
                }
                else
                    // We need to make sure that our addins.xml file exists, if not we delete the entire directory:
                    CheckAndCleanupMissingAddInsXmlFile(directory);
            }
        }

        /// <summary>
        /// Check for our metadata file (addins.xml) and delete the entire directory
        /// </summary>
        /// <returns>True if we had to delete the directory</returns>
        internal static bool CheckAndCleanupMissingAddInsXmlFile(string cacheDirectory)
        {
            // Returns true whenever addins.xml is missing, even if deleting the folder failed.
            bool retVal = false;
            if (!File.Exists(Path.Combine(cacheDirectory, "addins.xml")))
            {
                try
                {
                    Directory.Delete(cacheDirectory, true);
                }
                catch
                {
                }
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Builds a UI customization script from the template in the resource customize. It adds an
        /// Add-ins tab with one group per distinct caption of the non-custom stores that hold
        /// visual add-ins. For example, captions B, null, A, B give a default group titled with the
        /// resource AddIns, then groups A and B, with ids from GetNextControlID such as group1,
        /// group2, group3. Each add-in's buttons are written into its store's group, and the script
        /// is passed to config.Process.
        /// </summary>
        public void ApplyCustomizations(ESRI.ArcGIS.Desktop.Framework.Configuration config)
        {
            // With no stores, the configuration is left untouched.
            if (_addInStores.Count == 0)
                return;

            bool itemAtTop = false;
            List<string> captions = new List<string>();

            // Access the store of captions
            bool validExtensionsExist = false;

            foreach (var addinStore in _addInStores)
            {
                if (!addinStore.IsCustomAddIn)
                {
                    if (addinStore.ContainsVisualAddIns)
                    {
                        // A null or empty caption sends the store's add-ins to the default group
                        // instead of a named one.
                        if (string.IsNullOrEmpty(addinStore.Caption))
                            itemAtTop = true;
                        else if (!captions.Contains(addinStore.Caption))
                            captions.Add(addinStore.Caption);

                        validExtensionsExist = true;
                    }
                }
            }

            // Nothing to show, so the template is never processed.
            if (validExtensionsExist == false)
                return;

            // Sorting only orders the named groups. The default group, when present, is inserted
            // first.
            captions.Sort(); // Sort list alphabetically

            XmlDocument xmlDoc = new XmlDocument();
            // The template must contain the tabs and groups nodes under updateExtension; both
            // lookups below rely on them.
            xmlDoc.LoadXml(Resources.customize);

            XmlNode extensions = xmlDoc.SelectSingleNode("ESRI.UICustomizationScript/extensions/updateExtension/tabs");
            XmlNode addinsTab = extensions.AppendChild(xmlDoc.CreateElement("insertTab"));
            Util.CreateAttribute(addinsTab, "id", "AddInsTab");
            Util.CreateAttribute(addinsTab, "caption", Resources.AddIns);
            
            Dictionary<string, XmlNode> groupNodes = new Dictionary<string, XmlNode>();
            // The default group is created only when some store has no caption.
            if (itemAtTop == true)
                // We always create a dummy group so that the addins tab has something visible
                groupNodes.Add("", InsertGroupNode(addinsTab, Resources.AddIns, "group" + GetNextControlID()));

            foreach (string caption in captions)
                groupNodes.Add(caption, InsertGroupNode(addinsTab, caption, "group" + GetNextControlID()));

            foreach (AddInStore addinStore in _addInStores)
            {
                if (!addinStore.IsCustomAddIn)
                {
                    if (addinStore.ContainsVisualAddIns)
                    {
                        foreach (var addin in addinStore.AddIns)
                        {
                            // A null caption becomes the empty key of the default group. An empty
                            // caption already uses that key.
                            addin.WriteCustomization(groupNodes[addinStore.Caption ?? ""], AddIn.ImageSize.Large, "false");
                        }
                    }
                }
            }

            // The values are the insertGroup definitions under the groups node, returned by
            // InsertGroupNode, not the group references on the tab.
            foreach (XmlNode groupNode in groupNodes.Values)
            {
                // With 9 or more buttons, every button in the group gets size="small"; with
                // exactly 8 they stay large.
                if (groupNode.ChildNodes.Count > 8) // Arbitrary number of buttons before shrinking (two lines of buttons)
                {
                    foreach (XmlNode theNode in groupNode.ChildNodes)
                        Util.CreateAttribute(theNode, "size", "small");
                }
                else if (groupNode.ChildNodes.Count == 0)
                    groupNode.ParentNode.RemoveChild(groupNode);
            }

            // If every group definition was removed as empty, the whole Add-ins tab is taken out
            // before processing.
            XmlNode groups = xmlDoc.SelectSingleNode("ESRI.UICustomizationScript/extensions/updateExtension/groups");
            if ((groups != null) && (!groups.HasChildNodes))
                extensions.RemoveChild(addinsTab);

            // The script is handed to the framework as a string.
            config.Process(xmlDoc.InnerXml);     
        }

        /// <summary>
        /// Looks only in _folderEAZ, so archives in the GP tool or custom-config folders return
        /// null.
        /// </summary>
        public FileInfo GetArchiveInfo(string archiveFile)
        {
            string archivePath = Path.Combine(_folderEAZ, archiveFile);
            return File.Exists(archivePath) ? new FileInfo(archivePath) : null;
        }

        /// <summary>
        /// Copies the given file to the eaz dir
        /// </summary>
        /// <param name="archivePath">full path to file to copy.</param>
        /// <param name="tryCopy">True:The method will copy the file to the EAZ folder. False:Assume the file exists in the eaz folder.</param>
        /// <returns></returns>
        public AddInStore Add(string archivePath, bool tryCopy)
        {
            // With tryCopy, the archive is copied into _folderEAZ first, creating the folder if
            // needed; without it, the given path is loaded where it is. Any exception during copy
            // or load returns null, and a failed load adds nothing to the collection.
            try
            {
                string path = null;

                if (tryCopy)
                {
                    if (!Directory.Exists(this._folderEAZ))
                        Directory.CreateDirectory(this._folderEAZ);

                    // May give a numbered name such as Roads_1.eaz when the rename flag is set.
                    // Otherwise, an existing file of the same name makes File.Copy throw, and the
                    // method returns null.
                    path = GetNewAddinFilename(archivePath, string.Empty);

                    File.Copy(archivePath, path);
                }
                else
                    path = archivePath;

                // Same cache folder as the constructor, so CleanupAddinsDir keeps the unpacked
                // files on the next start.
                string cache = Path.Combine(Path.Combine(E3Environment.AddInsCacheFolder, "Cache"));
                AddInStore addin = AddInStore.LoadFile(path, cache, false);
                if (addin == null)
                    return null;

                this._addInStores.Add(addin);
                return addin;
            }
            catch
            {
                // This is a potentially vulnerable point - it will be hit continually if the disk is full for example
            }

            return null;
        }

        public AddInStore AddUserAddedAddInCustomConfig(string archivePath, string destinationPath)
        {
            try
            {
                // A numbered name from the rename flag is built in _folderEAZ, not in
                // destinationPath.
                string path = GetNewAddinFilename(archivePath, destinationPath);

                //When loading a eaz file adding to the custom configuration, the eaz may already have been put in the custom config folder
                if (File.Exists(path))
                    return null;

                File.Copy(archivePath, path);

                string cache = Path.Combine(Path.Combine(E3Environment.AddInsCacheFolder, "Cache"));
                AddInStore addin = AddInStore.LoadFile(path, cache, false);
                if (addin == null)
                    return null;

                this._addInStores.Add(addin);
                return addin;
            }
            catch
            {
                // This is a potentially vulnerable point - it will be hit continually if the disk is full for example
            }

            return null;
        }

        /// <summary>
        /// Adds a new addin store to the collection of addins
        /// Used when adding addins from a custom config file
        /// </summary>
        /// <param name="newAddinStore"></param>
        public void Add(AddInStore newAddinStore)
        {
            // Adding the same store twice is ignored, so the collection holds it once.
            if (!this._addInStores.Contains(newAddinStore))
                this._addInStores.Add(newAddinStore);
        }

        /// <summary>
        /// Results of duplicate checking. ReplaceGPAddin and ReplaceNonGPAddin mean the old store
        /// was already removed, and NewFileName means the next copy gets a numbered name.
        /// </summary>
        internal enum HandleDuplicateAction { NoDuplicate , ReplaceGPAddin, ReplaceNonGPAddin, DontReplace, NewFileName };

        /// <summary>
        /// Only a file with the same name in _folderEAZ counts as a duplicate; if there is none,
        /// the result is NoDuplicate. The GP check runs first, and its ReplaceNonGPAddin result is
        /// turned into a prompt based on file dates. If the file exists but no store was loaded
        /// from that path, Find returns null, the GP check throws inside its try, and the result is
        /// DontReplace.
        /// </summary>
        public HandleDuplicateAction DetermineReplaceAddinFile(string filename, string failCaption)
        {
            HandleDuplicateAction action = HandleDuplicateAction.NoDuplicate; 
            string shortName = Path.GetFileName(filename);
            FileInfo existingFileInfo = GetArchiveInfo(shortName);
            if (existingFileInfo != null)
            {
                AddInStore addinToRemove = Find(existingFileInfo.FullName);

                action = DetermineReplaceGPAddin(filename, addinToRemove, existingFileInfo, failCaption);
                if (action == HandleDuplicateAction.ReplaceNonGPAddin)
                    action = PromptReplaceAddInFile(filename, addinToRemove, existingFileInfo, failCaption, shortName);
            }
            return action;
        }

        /// <summary>
        /// Unpacks the new archive into a folder beside it, named after the file, and deletes that
        /// folder afterwards. An archive counts as a GP tool only when exactly one of its add-ins
        /// has a GPService. For example, if the old archive has 1 service and the new one has 2,
        /// the result is ReplaceNonGPAddin. If both have one equal service, the user is asked and
        /// Yes gives ReplaceGPAddin. If both have one service but they differ, the result is
        /// NewFileName and the rename flag is set. Any exception gives DontReplace.
        /// </summary>
        private HandleDuplicateAction DetermineReplaceGPAddin(string newAddinFilename, AddInStore addinToRemove, FileInfo existingFileInfo, string failCaption)
        {
            HandleDuplicateAction action = HandleDuplicateAction.DontReplace;
            string tmpdir = Path.Combine(Path.GetDirectoryName(newAddinFilename), Path.GetFileNameWithoutExtension(newAddinFilename));
            try
            {
                if (!Directory.Exists(tmpdir))
                    Directory.CreateDirectory(tmpdir);

                AddInStore newAddin = AddInStore.LoadFile(newAddinFilename, tmpdir, false);

                // Both start true and are cleared when an archive has zero services or more than
                // one.
                bool addinToRemoveIsGPTool = true;
                bool newAddinIsGPTool = true;
                int gpToolCount = 0;

                foreach (AddIn addin in addinToRemove.AddIns)
                {
                    if (addin.GPService != null)
                    {
                        gpToolCount++;
                        if (gpToolCount > 1)
                        {
                            addinToRemoveIsGPTool = false;
                            gpToolCount = 0;
                            break;
                        }
                    }
                }

                // A count of 0 here means the old archive has no GP service, or the loop broke at
                // a second one and reset the count. Otherwise, the count is reset before the new
                // archive is counted.
                if (gpToolCount == 0)
                    addinToRemoveIsGPTool = false;
                else
                    gpToolCount = 0;

                foreach (AddIn addin in newAddin.AddIns)
                {
                    if (addin.GPService != null)
                    {
                        gpToolCount++;
                        if (gpToolCount > 1)
                        {
                            newAddinIsGPTool = false;
                            gpToolCount = 0;
                            break;
                        }
                    }
                }

                if (gpToolCount == 0)
                    newAddinIsGPTool = false;

                if ((!addinToRemoveIsGPTool) || (!newAddinIsGPTool))
                    action = HandleDuplicateAction.ReplaceNonGPAddin;
                else if (newAddin.AddIns[0].GPService.Equals(addinToRemove.AddIns[0].GPService))
                {
                    string addinToRemoveDescription = String.Format("{0} ({1})", addinToRemove.AddIns[0].GPService.ToString(), existingFileInfo.LastWriteTime.ToString());
                    // The new archive is labelled with the current time rather than its file time.
                    string newAddinDescription = String.Format("{0} ({1})", newAddin.AddIns[0].GPService.ToString(), DateTime.Now.ToString());

                    action = PromptReplace(addinToRemove, failCaption, addinToRemoveDescription, newAddinDescription);
                    if (action == HandleDuplicateAction.ReplaceNonGPAddin)
                        action = HandleDuplicateAction.ReplaceGPAddin;
                }
                else
                {
                    _renameNextAddinAdded = true;
                    action = HandleDuplicateAction.NewFileName;
                }
                                
                if (Directory.Exists(tmpdir))
                    Directory.Delete(tmpdir, true);
            }
            catch
            {
                action = HandleDuplicateAction.DontReplace;
            }
            return action;
        }

        private HandleDuplicateAction PromptReplaceAddInFile(string filename, AddInStore addinToRemove, FileInfo fileInfo, string failCaption, string shortName)
        {
            // This starting value is always overwritten by PromptReplace.
            HandleDuplicateAction action = HandleDuplicateAction.ReplaceGPAddin;
            FileInfo newFileInfo = new FileInfo(filename);

            // Both items show the short file name with the last write time, so the user tells them
            // apart by date.
            string existingItem = shortName + " (" + fileInfo.LastWriteTime.ToString() + ")";
            string replaceItem = shortName + " (" + newFileInfo.LastWriteTime.ToString() + ")";

            action = PromptReplace(addinToRemove, failCaption, existingItem, replaceItem);
            return action;

        }

        /// <summary>
        /// No gives DontReplace. Yes removes the existing store at once, through Remove, and gives
        /// ReplaceNonGPAddin, which the GP caller changes to ReplaceGPAddin. If removal fails, a
        /// warning is shown and the result is DontReplace.
        /// </summary>
        private HandleDuplicateAction PromptReplace(AddInStore addinToRemove, string failCaption, string existingItem, string replaceItem)
        {
            HandleDuplicateAction action = HandleDuplicateAction.ReplaceNonGPAddin;
            if (MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
                String.Format(Resources.ReplaceAddInMsg, existingItem, replaceItem),
                Resources.ConfirmReplace, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                action = HandleDuplicateAction.DontReplace;
            else if (!Remove(addinToRemove))
            {
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Resources.RemoveAddInFailed, failCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                action = HandleDuplicateAction.DontReplace;
            }

            return action;
        }

        /// <summary>
        /// Quick and dirty method to get a file name that does not already exist in the eaz dir
        /// </summary>
        /// <param name="archivePath"></param>
        /// <returns></returns>
        private string GetNewAddinFilename(string archivePath, string destinationPath)
        {
            // Without the rename flag, the result is the plain name in destinationPath, or in
            // _folderEAZ when no destination is given. With it, numbers are tried from 1 upwards
            // in _folderEAZ until one is free. For example, if Roads_1.eaz exists, the result is
            // Roads_2.eaz.
            string fileName = Path.GetFileName(archivePath);
            string fileNameOnly = Path.GetFileNameWithoutExtension(fileName);
            string extension = Path.GetExtension(fileName);
            string path = "";

            if (String.IsNullOrEmpty(destinationPath))
                path = Path.Combine(_folderEAZ, fileName);
            else
                path = Path.Combine(destinationPath, fileName);
            
            if (this._renameNextAddinAdded)
            {
                // The flag is cleared before the search, so it renames only one file.
                this._renameNextAddinAdded = false;
       
                int index = 1;
                string newPathAttempt = Path.Combine(_folderEAZ, string.Format("{0}_{1}{2}", fileNameOnly, index, extension));
                while (File.Exists(newPathAttempt))
                    newPathAttempt = Path.Combine(_folderEAZ, string.Format("{0}_{1}{2}", fileNameOnly, ++index, extension));

                path = newPathAttempt;
            }
            return path;
        }

        /// <summary>
        /// Deletes the credentials and the EAZ file
        /// </summary>
        /// <param name="addInStore"></param>
        /// <returns>True if the EAZ was deleted, otherwise False</returns>
        public bool Remove(AddInStore addInStore)
        {
            // Sends the archive to the Recycle Bin, showing only error dialogs, then removes the
            // stored credentials, then drops the store from the collection. If any step throws,
            // the method returns false, and later steps are skipped.
            try
            {
                FileSystem.DeleteFile(addInStore.FilePath, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);

                // Remove Credentials stored with data
                addInStore.RemoveAddInFromEAZB();
                this._addInStores.Remove(addInStore);
            }
            catch
            {
                return false;
            }

            return true;
        }

        private XmlNode InsertGroupNode(XmlNode insertTabNode, string caption, string id)
        {
            // Each group needs two nodes: a reference on the tab, and an insertGroup definition
            // under groups with the same id. The definition is returned, and add-in buttons are
            // written into it.
            XmlNode groupNode = insertTabNode.AppendChild(insertTabNode.OwnerDocument.CreateElement("group"));
            Util.CreateAttribute(groupNode, "refID", id);

            XmlNode groups = insertTabNode.OwnerDocument.SelectSingleNode("ESRI.UICustomizationScript/extensions/updateExtension/groups");
            groupNode = groups.AppendChild(insertTabNode.OwnerDocument.CreateElement("insertGroup"));

            Util.CreateAttribute(groupNode, "id", id);
            Util.CreateAttribute(groupNode, "caption", caption);
            // Every group uses the same blank 16-pixel image from the core configuration file in
            // the install folder.
            string image = E3Environment.InstallDirectory + "\\PlugIns\\explorerCore.ecfg" + "|" + "images\\blank16.png";
            Util.CreateAttribute(groupNode, "image", image);

            return groupNode;
        }

        /// <summary>
        /// Not synchronized, so ids are unique only when called from one thread.
        /// </summary>
        public static int GetNextControlID()
        {
            _nextControlID++;
            return _nextControlID;
        }

        /// <summary>
        /// Find AddInStore using archive name
        /// </summary>
        /// <param name="archivePath"></param>
        /// <returns></returns>
        public AddInStore Find(string archivePath)
        {
            // Matches FilePath by exact, case-sensitive string comparison, so both paths must be
            // written the same way. Returns null when nothing matches.
            foreach (var addin in _addInStores)
                if (addin.FilePath == archivePath)
                    return addin;

            return null;
        }

        /// <summary>
        /// Returns the GPTool's parent AddInStore
        /// Used when deleting the addinstore
        /// </summary>
        /// <param name="gpTool"></param>
        /// <returns></returns>
        public AddInStore Find(AGSGPService gpTool)
        {
            // Returns the first store that has an add-in whose GPService equals the given tool, or
            // null.
            foreach (var addin in _addInStores)
            {
                foreach (AddIn this_addin in addin.AddIns)
                {
                    AGSGPService gptool = this_addin.GPService;
                    if (gptool != null)
                    {
                        if (gptool.Equals(gpTool))
                            return addin;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// True as soon as any .eaz in _folderEAZ has no loaded store with the same path; a missing
        /// folder gives false.
        /// </summary>
        public bool CheckForNewAddIns()
        {
            if (!Directory.Exists(_folderEAZ))
                return false;

            foreach (string path in Util.GetFilesInDirectory(_folderEAZ, ".eaz"))
                if (Find(path) == null)
                    return true;

            return false;
        }

        /// <summary>
        /// Searches the application's main runtime first, then the runtime of the application
        /// configuration, and returns null if neither knows the id.
        /// </summary>
        public static AddIn GetAddIn(string id)
        {
            // Note when using, we should be willingly ignoring loading/not loading AddIns
            return AppCore.Current.AddInRuntime.FindAddIn(id) ?? AppCore.Current.AppConfig.AddInRuntime.FindAddIn(id);
        }

        /// <summary>
        /// On the first call with an empty index, it indexes every add-in by button ID, and dock
        /// windows also by dock view ID. When IDs repeat, the first store in collection order wins.
        /// Unknown ids return null.
        /// </summary>
        public AddIn FindAddIn(string id)
        {
            // Perform the caching the first time the method is called only
            if (_lookup.Count == 0)
            {
                foreach (var addinstore in _addInStores)
                    foreach (var addin in addinstore.AddIns)
                    {
                        if (!string.IsNullOrEmpty(addin.ButtonID) && !_lookup.ContainsKey(addin.ButtonID))
                            _lookup.Add(addin.ButtonID, addin);
                        if (addin.Type == AddInType.DockWindow && !_lookup.ContainsKey(addin.DockViewID))
                            _lookup.Add(addin.DockViewID, addin);
                    }
            }

            if (!_lookup.ContainsKey(id))
                return null;

            return _lookup[id];
        }

        public Collection<AddInStore> AddInStores
        {
            get { return _addInStores; }
        }

        #region Get Extension Information

        /// <summary>
        /// Builds a new array on each read. It includes only Extension-type add-ins whose
        /// InternalObject is already an Extension; others are skipped.
        /// </summary>
        public IEnumerable<ESRI.ArcGISExplorer.Application.Extension> Extensions
        {
            get
            {
                List<ESRI.ArcGISExplorer.Application.Extension> extensions = new List<ESRI.ArcGISExplorer.Application.Extension>();

                foreach (AddInStore storeStore in _addInStores)
                    foreach (AddIn addIn in storeStore.AddIns)
                    {
                        if (addIn.Type == AddInType.Extension)
                        {
                            ESRI.ArcGISExplorer.Application.Extension ext = addIn.InternalObject as ESRI.ArcGISExplorer.Application.Extension;
                            if (ext != null)
                                extensions.Add(ext);
                        }
                    }
                return extensions.ToArray();
            }
        }

        #endregion

        #region Report AddIn Issues

        /// <summary>
        /// Before the application is ready, reports only queue up, and something else must call
        /// ReportAddinProblems later to show them.
        /// </summary>
        public static void ReportProblemAddin(InvalidAddInStore archive)
        {
            ProblemEAZs.Add(archive);

            // Wait until extension is loaded before we inform the user about the problem:
            if (ExplorerStartup.ApplicationReady)
                ReportAddinProblems();
        }

        public static void ReportAddinProblems()
        {
            ShowAddinProblemsTimer.Start();
        }

        /// <summary>
        /// Stops the timer first, so the dialog opens once per start. It copies the queue and
        /// clears it before opening the modal dialog, and reports handled while the dialog is open
        /// are appended to it.
        /// </summary>
        public static void HandleReportAddinProblems(object sender, EventArgs e)
        {
            ShowAddinProblemsTimer.Stop();

            if (ProblemEAZs.Count > 0)
            {
                List<InvalidAddInStore> invalidArchives = new List<InvalidAddInStore>(ProblemEAZs);
                ProblemEAZs.Clear();

                if (_inValidArchivesForm == null)
                {
                    _inValidArchivesForm = new NonValidArchivesForm(invalidArchives);
                    _inValidArchivesForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                    _inValidArchivesForm = null;
                }
                else
                    _inValidArchivesForm.AppendProblems(invalidArchives);
            }
        }

        #endregion

        #region Added for Workspace support

        /// <summary>
        /// Asks first when showQuestion is set; a No answer returns false with modified false. On
        /// success, modified is true only if the store says adding or removing it needs a restart.
        /// On failure, a warning is shown and false is returned.
        /// </summary>
        public bool RemoveAddInStore(AddInStore addInStore, string caption, out bool modified, bool showQuestion)
        {
            modified = false;

            string message = string.Format(Resources.RemoveAddIn, addInStore.Name);

            if (showQuestion)
                if (MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message, caption, MessageBoxButtons.YesNo) == DialogResult.No)
                    return false;

            if (Remove(addInStore))
            {
                if (addInStore.AddOrRemoveRequiresRestart())
                    modified = true;
                return true;
            }

            MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Resources.RemoveAddInFailed, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Checks only that the archive file still exists on disk.
        /// </summary>
        public bool IsInstalled(AddInStore store)
        {
            return File.Exists(store.FilePath);
        }

        public bool IsCustomConfig
        {
            get { return this._customConfig; }
            set { this._customConfig=value; }
        }

        public string CustomConfigName
        {
            get { return this._customConfigName; }
            set { this._customConfigName = value; }

        }
        #endregion
    }
}
