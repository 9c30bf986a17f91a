/*
 * Keeps a per-user copy of the add-in's installed .config file under the ApplicationData folder
 * and serves its appSettings through an in-memory NameValueCollection. LoadConfig must run first.
 * It records the assembly name that later writes use and has the user file copied or migrated on
 * first access. When the stored Version differs from the assembly version, it upgrades keys from
 * the running application's configuration, then pushes every value into
 * ApplicationSettings.Instance. Reads come from memory, while SetValue rewrites the XML file and
 * refreshes memory, and one shared flag limits file or permission errors to a single message box
 * per process. Custom location types live beside the config as a JSON text file whose outFields
 * list is rebuilt from lookupFields before each save.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Web.Script.Serialization;
    using System.Windows;
    using System.Xml;

    /// <summary>
    /// All state lives in static fields, so one set of settings and one error flag is shared by
    /// every caller in the process.
    /// </summary>
    public static class AppConfigHelper
    {
        // Any Office property updates (as opposed to document property updates) get written to %appdata%/ArcGIS Maps/<assemblyName>.config.

        private static bool ErrorMsgAppConfigDisplayed = false;
        /// <summary>
        /// Folder name under ApplicationData that holds both the user config copy and
        /// CustomLocationTypes.json.txt; a legacy "Esri Maps" folder is moved to this name.
        /// </summary>
        private static string MyDocumentsEsriMaps = "ArcGIS Maps";

        /// <summary>
        /// Set by LoadConfig and read by UpdateConfigurationAppSetting to locate the user file, so
        /// SetValue writes to the right file only after LoadConfig has run.
        /// </summary>
        private static string ApplicationAssemblyName = null;

        /// <summary>
        /// In-memory copy of the user file's appSettings; a key added twice is returned by
        /// NameValueCollection as its values joined with commas.
        /// </summary>
        private static NameValueCollection AppSettingCollection = new NameValueCollection();

        /// <summary>
        /// Set AppConfig value.
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="value">value</param>
        public static void SetValue(string key, string value)
        {
            // Writes the key to the user XML file first, adding an add element there when the key
            // is absent.
            UpdateConfigurationAppSetting(key, value);
            // Only keys already held in memory are refreshed, so a brand-new key stays invisible
            // to GetValue until LoadApplicationConfigurationFile runs again.
            if (AppSettingCollection != null && AppSettingCollection[key] != null)
            {
                AppSettingCollection[key] = value;
            }
        }

        /// <summary>
        /// Retrieve the AppConfig value based on the supplied key values.
        /// </summary>
        /// <param name="key">key</param>
        /// <returns>value</returns>
        public static string GetValue(string key)
        {
            string value = null;
            // Returns null when nothing was loaded or the key is absent; LoadConfig treats null as
            // "use the default".
            if (AppSettingCollection != null && AppSettingCollection.Count > 0)
            {
                value = AppSettingCollection[key];
            }

            return value;
        }

        /// <summary>
        /// Load AppConfig from %appdata%/ArcGIS Maps/<assemblyName>.config.
        /// </summary>
        /// <param name="assemblyName">calling assembly</param>
        public static void LoadConfig(string assemblyName)
        {
            // Set Global Variable
            ApplicationAssemblyName = assemblyName;

            // The collection must be filled before the upgrade check, since both
            // LastAppConfigUpdate and Version are read from it.
            LoadApplicationConfigurationFile(assemblyName);

            // Every exception in the upgrade steps is swallowed, so a failed upgrade still lets
            // the code below populate ApplicationSettings from whatever is in memory.
            try
            {
                // A missing or empty value here makes ForceUserUpdate return true, so a user file
                // without this key gets its conditional keys overwritten.
                string lastAppConfigUpdate = AppConfigHelper.GetValue("LastAppConfigUpdate");
                // Upgraded keys overwrite the user's values only when the installed file forces it
                // and its LastAppConfigUpdate is newer than the user's.
                bool forceUpdateAppConfig = ForceUserUpdate(assemblyName, lastAppConfigUpdate);

                // GetSetupAppSetting returns an empty string rather than null for a missing file
                // or key, so ToLower never sees null and the flag becomes false. Both this flag
                // and CheckForUpgrades are assigned again further down from the user file, which
                // replaces these installed values.
                string setupFallbackToCloudResources = GetSetupAppSetting(assemblyName, "FallbackToCloudResources");
                ApplicationSettings.Instance.FallbackToCloudResources = setupFallbackToCloudResources.ToLower().Equals("true");

                string setupCheckForUpgrades = GetSetupAppSetting(assemblyName, "CheckForUpgrades");
                ApplicationSettings.Instance.CheckForUpgrades = setupCheckForUpgrades.ToLower().Equals("true");

                // Upgrade the user's settings when the assembly version has changed
                string versionNum = GetValue("Version");
                // Upgrade runs whenever the stored Version differs from the executing assembly's
                // version or that version could not be read; a missing Version key (null) always
                // differs.
                string assemblyVersion = GetAssemblyVersion();
                if (String.IsNullOrEmpty(assemblyVersion) || !assemblyVersion.Equals(versionNum))
                {
                    string settingsFilepath = GetMyDocumentsApplicationSettingFilename(assemblyName);
                    // The Guid suffix gives each backup a unique name, so repeated upgrades never
                    // overwrite an earlier backup of the settings file.
                    if (File.Exists(settingsFilepath))
                    {
                        // Keep a copy of the current settings file before upgrading it.
                        //
                        File.Copy(settingsFilepath, settingsFilepath + "_" + Guid.NewGuid().ToString("N"));
                    }

                    // The Excel variant is chosen by a case-sensitive "Excel" match in the
                    // assembly name; only that variant gets FallbackToCloudResources upgraded.
                    UpgradeMyDocumentsApplicationSetting(assemblyName.Contains("Excel"), forceUpdateAppConfig);
                    // Reload so the collection reflects the upgraded file; without it every value
                    // read below would be the pre-upgrade one.
                    LoadApplicationConfigurationFile(assemblyName);
                }
            }
            catch { }

            // Load Input
            ApplicationSettings.Instance.BingKey = GetValue("BingKey");
            // Plain string settings are copied unchanged and are null when their key is absent.
            ApplicationSettings.Instance.ArcGISConnection = GetValue("ArcGISConnection");
            ApplicationSettings.Instance.OAuthAppId = GetValue("OAuthAppId");
            // The OAuth app id is also pushed into the ArcGISOnline environment object, so it has
            // to be read after the upgrade and reload above.
            ESRI.ArcGIS.Mapping.ArcGISOnline.Five20Environment.ArcGISOnline.OAuthAppId = ApplicationSettings.Instance.OAuthAppId;
            ApplicationSettings.Instance.ProxyServer = GetValue("ProxyServer");
            ApplicationSettings.Instance.EsriMapsWebRoot = GetValue("EsriMapsWebRoot");
            ApplicationSettings.Instance.MapEnrichmentServer = GetValue("MapEnrichmentServer");
            ApplicationSettings.Instance.EsriMapsWebProxy = GetValue("EsriMapsWebProxy");

            bool remeberCredentials = true;
            // bool.TryParse assigns false whenever parsing fails, including for a null value, so
            // the initial true does not survive a missing or malformed key.
            bool.TryParse(AppConfigHelper.GetValue("RememberCredentials"), out remeberCredentials);
            ApplicationSettings.Instance.RememberCredentials = remeberCredentials;

            bool showEsriShapesSheet = false;
            bool.TryParse(AppConfigHelper.GetValue("ShowEsriShapesSheet"), out showEsriShapesSheet);
            ApplicationSettings.Instance.ShowEsriShapesSheet = showEsriShapesSheet;

            bool clearCacheShapeTable = false;
            bool.TryParse(AppConfigHelper.GetValue("ClearCacheShapeTable"), out clearCacheShapeTable);
            ApplicationSettings.Instance.ClearCacheShapeTable = clearCacheShapeTable;

            string locationLookupBatchSizeValue = AppConfigHelper.GetValue("LocationLookupBatchSize");
            int locationLookupBatchSize = 0;
            int.TryParse(locationLookupBatchSizeValue, out locationLookupBatchSize);
            // Zero, negative or unparsable values fall back to 100; for example "250" gives 250,
            // while "0" or "abc" gives 100.
            ApplicationSettings.Instance.LocationLookupBatchSize = locationLookupBatchSize > 0 ? locationLookupBatchSize : 100;

            int upgradeCheckInterval = 0;
            int.TryParse(AppConfigHelper.GetValue("UpgradeCheckInterval"), out upgradeCheckInterval);
            // A missing or unparsable value leaves 0; no lower bound is applied here.
            ApplicationSettings.Instance.UpgradeCheckInterval = upgradeCheckInterval;

            ApplicationSettings.Instance.LastCheckForUpgrades = AppConfigHelper.GetValue("LastCheckForUpgrades");

            bool checkForUpgrades = true;
            bool.TryParse(AppConfigHelper.GetValue("CheckForUpgrades"), out checkForUpgrades);
            // Replaces the installed-file value assigned at the start of this method with the user
            // file's value.
            ApplicationSettings.Instance.CheckForUpgrades = checkForUpgrades;

            bool displayGettingStarted = true;
            // Checking for empty first keeps the default true when the key is missing; a non-empty
            // value other than "true" or "false" still ends up false through TryParse.
            if (!string.IsNullOrEmpty(GetValue("DisplayGettingStarted")))
            {
                bool.TryParse(GetValue("DisplayGettingStarted"), out displayGettingStarted);
            }

            ApplicationSettings.Instance.DisplayGettingStarted = displayGettingStarted;

            bool showAddDataConfirmationPage = true;
            string showAddDataConfirmationPageValue = GetValue("ShowAddDataConfirmationPage");
            if (!string.IsNullOrEmpty(showAddDataConfirmationPageValue))
            {
                bool.TryParse(showAddDataConfirmationPageValue, out showAddDataConfirmationPage);
            }

            ApplicationSettings.Instance.ShowAddDataConfirmationPage = showAddDataConfirmationPage;

            bool fallbackToCloudResources = false;
            string fallbackToCloudResourcesValue = GetValue("FallbackToCloudResources");
            if (!string.IsNullOrEmpty(fallbackToCloudResourcesValue))
            {
                bool.TryParse(fallbackToCloudResourcesValue, out fallbackToCloudResources);
            }

            // Replaces the installed-file value set earlier; with the key missing or empty the
            // result is false, not the installed value.
            ApplicationSettings.Instance.FallbackToCloudResources = fallbackToCloudResources;

            string fallbackResourceLocation = GetValue("FallbackResourceLocation");
            // An empty or missing value selects a built-in resource location, lower-cased and
            // switched from the http scheme to https before it is stored.
            if (string.IsNullOrEmpty(fallbackResourceLocation))
            {
                ApplicationSettings.Instance.FallbackResourceLocation = "http://resources.example".ToLower().Replace("http:", "https:");
            }
            else
            {
                ApplicationSettings.Instance.FallbackResourceLocation = fallbackResourceLocation;
            }

            ApplicationSettings.Instance.LastValidPortalInfo = GetValue("LastValidPortalInfo");

            bool enableUserFeedback = true;
            string enableUserFeedbackValue = GetValue("EnableUserFeedback");
            if (!string.IsNullOrEmpty(enableUserFeedbackValue))
            {
                bool.TryParse(enableUserFeedbackValue, out enableUserFeedback);
            }

            ApplicationSettings.Instance.EnableUserFeedback = enableUserFeedback;

            // Recent lists are passed through as the raw strings stored in the file.
            ApplicationSettings.Instance.RecentMaps = GetValue("RecentMaps");
            ApplicationSettings.Instance.RecentLocationTypes = GetValue("RecentLocationTypes");
        }

        /// <summary>
        /// Loads the appSettings from %appdata%/ArcGIS Maps/<assemblyName>.config.
        /// After the copy has taken place, all subsequent AppConfig writes and reads must be done to/from this file.
        /// </summary>
        private static void LoadApplicationConfigurationFile(string assemblyName)
        {
            try
            {
                // Resolving the path may first migrate the legacy folder or copy the installed
                // file into place; it can also return the installed file's path or null, and
                // loading null throws into the catch below.
                string filenameMyDocuments = AppConfigHelper.GetMyDocumentsApplicationSettingFilename(assemblyName);
                XmlDocument myDocumentsUserConfigFile = new XmlDocument();
                // A null resolver keeps the loader from fetching external DTDs or entities the
                // file refers to.
                myDocumentsUserConfigFile.XmlResolver = null;
                myDocumentsUserConfigFile.Load(filenameMyDocuments);
                // The first appSettings element at any depth is used, unlike the write path, which
                // looks only at direct children of the root.
                XmlNode appSettings = myDocumentsUserConfigFile.SelectSingleNode("//appSettings");
                if (appSettings != null)
                {
                    // The collection is cleared only once appSettings is found, so a file without
                    // that element leaves the earlier values in memory.
                    AppSettingCollection.Clear();
                    for (int i = 0; i < appSettings.ChildNodes.Count; i++)
                    {
                        XmlNode child = appSettings.ChildNodes[i];
                        if (child.NodeType == XmlNodeType.Element)
                        {
                            // Attributes are taken by position, so each add element must list key
                            // first and value second; an element with fewer than two attributes
                            // throws and ends the load with the collection partly filled.
                            AppSettingCollection.Add(child.Attributes[0].Value, child.Attributes[1].Value);
                        }
                    }
                }
            }
            catch
            {
                // The shared flag limits this error box to one per process across every method
                // here; later failures stay silent.
                if (!ErrorMsgAppConfigDisplayed)
                {
                    RTLHelper.Instance.WindowsMessageBox(Strings.ErrorUnableToWriteApplicationSettings, Strings.EsriMapsConfiguration, MessageBoxButton.OK, MessageBoxImage.Error);
                }

                ErrorMsgAppConfigDisplayed = true;
            }
        }

        /// <summary>
        /// Updates the user's application configuration file: <br/>
        /// A) sets the value of setKey (only overwrites an existing value if overWrite is true) <br/>
        /// B) if removeKey is true, removes setKey
        /// </summary>
        /// <param name="removeKey">removes the key instead of setting it</param>
        private static void UpdateConfigurationAppSetting(string setKey, string setValue, bool overWrite = true, bool removeKey = false)
        {
            try
            {
                // Relies on ApplicationAssemblyName having been set by LoadConfig.
                string filename = AppConfigHelper.GetMyDocumentsApplicationSettingFilename(ApplicationAssemblyName);
                // A new add element is appended only when setting, not removing, and only if no
                // element with this key turns up in the section.
                bool forceNew = !removeKey;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(filename);

                // force new nodes to be created if we are not removing
                if (xmlDoc.HasChildNodes)
                {
                    foreach (XmlNode xmlNode1 in xmlDoc.DocumentElement.ChildNodes)
                    {
                        // Only direct children of the root named appSettings, in any letter case,
                        // are searched.
                        if (xmlNode1.Name.ToLower().Equals("appsettings") && xmlNode1.HasChildNodes)
                        {
                            foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
                            {
                                if (xmlNode2.NodeType == XmlNodeType.Element && xmlNode2.Name.Equals("add"))
                                {
                                    XmlAttribute xmlAttribute = xmlNode2.Attributes["key"];
                                    // if we have "odd" configuration file use the first
                                    if (xmlAttribute != null && xmlAttribute.Value.Equals(setKey))
                                    {
                                        // A matching key is removed when removeKey is set, has its
                                        // value replaced when overWrite is set, and is otherwise
                                        // left alone; in every case it counts as found.
                                        if (removeKey)
                                        {
                                            // remove node
                                            xmlNode1.RemoveChild(xmlNode2);
                                        }
                                        else if (overWrite)
                                        {
                                            // An add element without a value attribute throws
                                            // here, which the catch below handles without saving,
                                            // so the file keeps its old contents.
                                            xmlNode2.Attributes["value"].Value = setValue;
                                        }

                                        // Marking the key as found means overWrite false keeps the
                                        // user's existing value and adds no duplicate;
                                        // LocationLookupBatchSize uses this to be added only when
                                        // missing.
                                        forceNew = false;
                                    }
                                }
                            }

                            // A missing key is appended regardless of overWrite, so overWrite
                            // governs only keys that already exist.
                            if (forceNew)
                            {
                                // Created in the section's namespace so the new element matches
                                // its siblings.
                                XmlNode newNode = xmlDoc.CreateNode(XmlNodeType.Element, "add", xmlNode1.NamespaceURI);
                                XmlAttribute newAttrKey = xmlDoc.CreateAttribute("key");
                                newAttrKey.Value = setKey;

                                newNode.Attributes.Append(newAttrKey);

                                XmlAttribute newAttrValue = xmlDoc.CreateAttribute("value");
                                newAttrValue.Value = setValue;

                                newNode.Attributes.Append(newAttrValue);

                                xmlNode1.AppendChild(newNode);
                            }
                        }
                    }

                    // Save with indention
                    var settings = new XmlWriterSettings();
                    settings.Indent = true;
                    settings.NewLineOnAttributes = false;
                    settings.ConformanceLevel = System.Xml.ConformanceLevel.Auto;
                    // The writer opens the same path that was loaded and replaces the file in
                    // full; this happens only when the document had child nodes.
                    System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(filename, settings);
                    xmlDoc.Save(writer);
                    writer.Flush();
                    writer.Close();
                }
            }
            catch
            {
                if (!ErrorMsgAppConfigDisplayed)
                {
                    RTLHelper.Instance.WindowsMessageBox(Strings.ErrorUnableToWriteApplicationSettings, Strings.EsriMapsConfiguration, MessageBoxButton.OK, MessageBoxImage.Error);
                }

                ErrorMsgAppConfigDisplayed = true;
            }
        }

        /// <summary>
        /// Returns the initial installed App.config setting for the specified getKey. <br/>
        /// The file is read from the folder of the executing assembly.
        /// </summary>
        /// <param name="getKey">key to retrieve</param>
        /// <returns>value of the specified key from the initial install App.config file</returns>
        private static string GetSetupAppSetting(string assemblyName, string getKey)
        {
            // An empty string is returned for a missing file, section or key, so callers compare
            // without null checks.
            string returnStr = "";
            try
            {
                string CONFIG_FILENAME = string.Format("{0}.config", assemblyName);

                // Obtain the path to the App.config setup file and combine it with the input parameter (which should be the config file). 
                // The location is the location of the executing assembly.
                string filenameBin = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                // The installed config sits beside the executing assembly and is named after the
                // assembly name passed in; for example "MyAddIn" gives MyAddIn.config.
                filenameBin = System.IO.Path.Combine(filenameBin, CONFIG_FILENAME);

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(filenameBin);
                if (xmlDoc.HasChildNodes)
                {
                    foreach (XmlNode xmlNode1 in xmlDoc.DocumentElement.ChildNodes)
                    {
                        if (xmlNode1.Name.ToLower().Equals("appsettings") && xmlNode1.HasChildNodes)
                        {
                            foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
                            {
                                if (xmlNode2.NodeType == XmlNodeType.Element && xmlNode2.Name.Equals("add"))
                                {
                                    XmlAttribute xmlAttribute = xmlNode2.Attributes["key"];
                                    // if we have "odd" configuration file use the first
                                    if (xmlAttribute != null && xmlAttribute.Value.Equals(getKey))
                                    {
                                        returnStr = xmlNode2.Attributes["value"].Value;
                                        // The break leaves only the inner loop, so the first match
                                        // within a section wins.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // A read failure shows the same write-error message, once per process.
                if (!ErrorMsgAppConfigDisplayed)
                {
                    RTLHelper.Instance.WindowsMessageBox(Strings.ErrorUnableToWriteApplicationSettings, Strings.EsriMapsConfiguration, MessageBoxButton.OK, MessageBoxImage.Error);
                }

                ErrorMsgAppConfigDisplayed = true;
            }

            return returnStr;
        }

        /// <summary>
        /// Returns the filename of the application configuration file in "ApplicationData/ArcGIS Maps".<br/>
        /// Side effect: configuration file is copied from the installation folder to ApplicationData
        /// first time "GetMyDocumentsApplicationSettingFilename" is called.
        /// </summary>
        public static string GetMyDocumentsApplicationSettingFilename(string assemblyName)
        {
            // Stays null if anything before the assignment below throws, since the outer catch
            // swallows every exception.
            string filenameDocMine = null;
            try
            {
                string CONFIG_FILENAME = string.Format("{0}.config", assemblyName);

                // Obtain the path to the folders - create the ApplicationData folder if it does not exist.
                // Copy application configuration if it does not exist.
                //
                string filenameBin = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                filenameBin = System.IO.Path.Combine(filenameBin, CONFIG_FILENAME);

                // SpecialFolder.ApplicationData is the current user's roaming application data
                // folder.
                string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                string myAppDataDocuments = System.IO.Path.Combine(appDataFolder, MyDocumentsEsriMaps);
                string AppDataDocuments = System.IO.Path.Combine(appDataFolder, "Esri Maps");

                // Move the legacy "Esri Maps" folder to the "ArcGIS Maps" folder.
                //
                if (Directory.Exists(AppDataDocuments))
                {
                    // If "ArcGIS Maps" already exists, rename it with a guid before moving the legacy folder.
                    //
                    if (Directory.Exists(myAppDataDocuments))
                    {
                        // An existing "ArcGIS Maps" folder is renamed with a unique Guid suffix so
                        // the move below does not collide, keeping its previous contents under
                        // that name.
                        Directory.Move(myAppDataDocuments, myAppDataDocuments + "_" + Guid.NewGuid().ToString("N"));
                    }

                    // After the move the legacy folder no longer exists, so this migration happens
                    // once even though the method runs on every read and write.
                    Directory.Move(AppDataDocuments, myAppDataDocuments);
                }

                filenameDocMine = System.IO.Path.Combine(myAppDataDocuments, CONFIG_FILENAME);

                // Permission is checked on ApplicationData itself, not on the "ArcGIS Maps"
                // subfolder.
                if (!HasDirectoryWritePermission(appDataFolder))
                {
                    if (!ErrorMsgAppConfigDisplayed)
                    {
                        RTLHelper.Instance.WindowsMessageBox(Strings.ErrorUnableToWriteApplicationSettings, Strings.EsriMapsConfiguration, MessageBoxButton.OK, MessageBoxImage.Error);
                    }

                    // Without permission the installed file beside the assembly becomes the
                    // working file, so later reads and writes target it.
                    filenameDocMine = filenameBin;
                    ErrorMsgAppConfigDisplayed = true;
                }

                // Seeding happens only when the working file does not exist yet; an existing user
                // file is never replaced here.
                if (!File.Exists(filenameDocMine))
                {
                    try
                    {
                        if (!Directory.Exists(Path.Combine(appDataFolder, MyDocumentsEsriMaps)))
                        {
                            Directory.CreateDirectory(Path.Combine(appDataFolder, MyDocumentsEsriMaps));
                        }

                        try
                        {
                            // A "_backup" file next to the installed config takes precedence as
                            // the seed for a new user file.
                            if (File.Exists(filenameBin + "_backup"))
                            {
                                File.Copy(filenameBin + "_backup", filenameDocMine);
                            }
                            else
                            {
                                File.Copy(filenameBin, filenameDocMine);
                            }
                        }
                        catch
                        {
                            // If copying the backup fails, the installed file is copied instead;
                            // if that also fails, the outer catch switches to the installed path.
                            File.Copy(filenameBin, filenameDocMine);
                        }
                    }
                    catch (Exception e)
                    {
                        // Falls back to the installed file and shows the exception text, once per
                        // process.
                        filenameDocMine = filenameBin;
                        if (!ErrorMsgAppConfigDisplayed)
                        {
                            string strErrorMsg = string.Format("{0}{1}{2}", Strings.ErrorUnableToWriteApplicationSettings, Environment.NewLine, e.Message);
                            RTLHelper.Instance.WindowsMessageBox(strErrorMsg, Strings.EsriMapsConfiguration, MessageBoxButton.OK, MessageBoxImage.Error);
                        }

                        ErrorMsgAppConfigDisplayed = true;
                    }
                }
            }
            catch { }

            // The result is the user file path, the installed file path, or null after an
            // unexpected failure.
            return filenameDocMine;
        }

        /// <summary>
        /// Determines whether the specified folder passed in has write permission for the current user
        /// </summary>
        /// <param name="folderPath">Path of the folder to check</param>
        /// <returns>True if the current user has write permissions on the specified folder, otherwise false</returns>
        private static bool HasDirectoryWritePermission(string folderPath)
        {
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(folderPath);
                if (null != dInfo)
                {
                    AuthorizationRuleCollection acl = dInfo.GetAccessControl().GetAccessRules(true, true, typeof(NTAccount));
                    string username = null;
                    if (string.IsNullOrEmpty(Environment.UserDomainName))
                    {
                        username = Environment.UserName;
                    }
                    else
                    {
                        username = string.Format(CultureInfo.InvariantCulture, "{0}\\{1}", Environment.UserDomainName, Environment.UserName);
                    }

                    foreach (FileSystemAccessRule rule in acl)
                    {
                        // Only rules naming this exact account match, ignoring case; a rule that
                        // grants access only through a group does not match this comparison.
                        if (rule.IdentityReference.Value.ToLower().Equals(username.ToLower()))
                        {
                            // FileSystemRights.Write combines several bits, and all of them must
                            // be present in the rule.
                            if (rule.AccessControlType.Equals(AccessControlType.Allow) && (rule.FileSystemRights & FileSystemRights.Write) == FileSystemRights.Write)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (PlatformNotSupportedException)
            {
                // No access rules are kept on this platform: the folder's own permissions apply when the file is written.
                return true;
            }
            catch { }

            // No matching Allow rule, or any other exception, gives false, which callers treat as
            // no write permission.
            return false;
        }

        #region Helpers

        /// <summary>
        /// Retrieve the current application assembly version number.
        /// </summary>
        /// <returns></returns>
        private static string GetAssemblyVersion()
        {
            // Stays empty when no version is found; LoadConfig treats empty as a reason to
            // upgrade.
            string assemblyVersion = "";

            Assembly assembly = Assembly.GetExecutingAssembly();
            if (assembly != null)
            {
                string fullName = assembly.FullName;
                if (!string.IsNullOrEmpty(fullName))
                {
                    string[] name = fullName.Split(',', ' ');
                    foreach (string s in name)
                    {
                        if (s.Contains("Version"))
                        {
                            assemblyVersion = s.Split('=')[1];
                            break;
                        }
                    }
                }
            }

            return assemblyVersion;
        }

        /// <summary>
        /// Return the Major Minor Version of the current assembly
        /// </summary>
        /// <returns></returns>
        public static string GetAssemblyMajorMinorVersion()
        {
            string version = GetAssemblyVersion();
            if (!string.IsNullOrEmpty(version))
            {
                string[] versionParts = version.Split('.');
                if (versionParts.Length >= 2)
                {
                    version = string.Format("{0}.{1}", versionParts[0], versionParts[1]);
                }
            }

            return version;
        }

        /// <summary>
        /// Evaluate whether the user's AppConfig file requires updating.
        /// </summary>
        /// <param name="userLastAppConfigUpdateDate">The LastAppConfigUpdate date from the user's configuration file</param>
        /// <returns>true if the installed configuration forces an update and its LastAppConfigUpdate is more recent than the user's.</returns>
        private static bool ForceUserUpdate(string assemblyName, string userLastAppConfigUpdateDate)
        {
            bool forceFileUpdate = false;
            // Without an assembly name there is no installed file to compare with, so no update is
            // forced.
            if (string.IsNullOrEmpty(assemblyName))
            {
                return false;
            }

            // A user file without LastAppConfigUpdate is forced without consulting the installed
            // ForceUserAppConfigUpdate flag.
            if (string.IsNullOrEmpty(userLastAppConfigUpdateDate))
            {
                return true;
            }

            try
            {
                string fcu = GetSetupAppSetting(assemblyName, "ForceUserAppConfigUpdate");
                if (!string.IsNullOrEmpty(fcu))
                {
                    // Only the text "true", ignoring case and surrounding spaces, enables forcing.
                    bool forceConfigUpdate = fcu.Trim().ToLower().Equals("true");
                    if (forceConfigUpdate)
                    {
                        // The Resource file's LastAppConfigUpdate is after that of the user, the user needs a Force App Config Update.
                        string resourceAppConfigUpdate = GetSetupAppSetting(assemblyName, "LastAppConfigUpdate");
                        if (!string.IsNullOrEmpty(resourceAppConfigUpdate))
                        {
                            // Both dates are parsed with the invariant culture, matching the
                            // format UpgradeMyDocumentsApplicationSetting writes; an unparsable
                            // date throws into the catch and yields false.
                            DateTime resourceDateTime = DateTime.Parse(resourceAppConfigUpdate, CultureInfo.InvariantCulture);
                            DateTime userDateTime = DateTime.Parse(userLastAppConfigUpdateDate, CultureInfo.InvariantCulture);
                            // For example an installed date three days after the user's gives -3
                            // and forces the update; equal dates give 0 and do not.
                            double diffTime = (userDateTime - resourceDateTime).TotalDays;
                            //
                            // A negative difference means the installed configuration is newer than the user's.
                            //
                            if (diffTime < 0)
                            {
                                forceFileUpdate = true;
                            }
                        }
                    }
                }
            }
            catch { }

            return forceFileUpdate;
        }

        /// <summary>
        /// Update all User AppConfig AppSettings from the installed application setting file.
        /// </summary>
        private static void UpgradeMyDocumentsApplicationSetting(bool isExcel, bool forceUpdateAppConfig)
        {
            // Values come from ConfigurationManager.AppSettings, the running application's
            // configuration, and each call below loads and rewrites the user file. Per key, true
            // always replaces, false only adds when missing, and forceUpdateAppConfig replaces
            // only on a forced update.
            try
            {
                // Missing Keys - Remove
                UpdateConfigurationAppSetting("LocationAnalyticsRoot", "", false, true);

                // OAuthAppId is always replaced, so after every version change it follows the
                // installed value.
                UpdateConfigurationAppSetting("OAuthAppId", ConfigurationManager.AppSettings["OAuthAppId"], true);
                UpdateConfigurationAppSetting("ArcGISConnection", ConfigurationManager.AppSettings["ArcGISConnection"], forceUpdateAppConfig);
                UpdateConfigurationAppSetting("EsriMapsWebRoot", ConfigurationManager.AppSettings["EsriMapsWebRoot"], forceUpdateAppConfig);
                UpdateConfigurationAppSetting("MapEnrichmentServer", ConfigurationManager.AppSettings["MapEnrichmentServer"], forceUpdateAppConfig);
                UpdateConfigurationAppSetting("EsriMapsWebProxy", ConfigurationManager.AppSettings["EsriMapsWebProxy"], forceUpdateAppConfig);
                // Passing false keeps any batch size the user already has.
                UpdateConfigurationAppSetting("LocationLookupBatchSize", ConfigurationManager.AppSettings["LocationLookupBatchSize"], false);

                UpdateConfigurationAppSetting("CheckForUpgrades", ConfigurationManager.AppSettings["CheckForUpgrades"], forceUpdateAppConfig);
                // The upgrade-check interval and last check time are reset to the installed values
                // on every upgrade.
                UpdateConfigurationAppSetting("UpgradeCheckInterval", ConfigurationManager.AppSettings["UpgradeCheckInterval"], true);
                UpdateConfigurationAppSetting("LastCheckForUpgrades", ConfigurationManager.AppSettings["LastCheckForUpgrades"], true);

                // These keys are always authoritative regardless of value.
                UpdateConfigurationAppSetting("Version", ConfigurationManager.AppSettings["Version"], true);
                // Stamped with the current local time in invariant format so ForceUserUpdate can
                // parse it at the next start; a later forced update then needs an installed date
                // after this moment.
                UpdateConfigurationAppSetting("LastAppConfigUpdate", DateTime.Now.ToString(CultureInfo.InvariantCulture), true);

                // Please note FallbackToCloudResources is not authoritative for anything other than excel.
                UpdateConfigurationAppSetting("EsriMapsWebProxy", ConfigurationManager.AppSettings["EsriMapsWebProxy"], forceUpdateAppConfig);
                if (isExcel)
                {
                    UpdateConfigurationAppSetting("FallbackToCloudResources", ConfigurationManager.AppSettings["FallbackToCloudResources"], forceUpdateAppConfig);
                }

                // Remove obsolete settings.
                UpdateConfigurationAppSetting("ZoomFactor", "", false, true);
                UpdateConfigurationAppSetting("ClientSettingsProvider.ServiceUri", "", false, true);
                UpdateConfigurationAppSetting("UseAcceleratedDisplay", "", false, true);

                if (forceUpdateAppConfig)
                {
                    // Authoritative based on Forced Update 
                    UpdateConfigurationAppSetting("EsriMapsWebProxy", ConfigurationManager.AppSettings["EsriMapsWebProxy"], forceUpdateAppConfig);
                }
            }
            catch { }
        }

        #endregion

        #region CustomLocationTypes

        /// <summary>
        /// Without write permission on ApplicationData nothing is written and no message is shown.
        /// </summary>
        public static void SetCustomLocationTypes(string data)
        {
            // Malformed JSON makes the deserializer throw, which reaches the caller before any
            // file is touched.
            data = UpdateCustomLookupJson(data);

            // Write CustomLocationTypes.json.txt to the ApplicationData/ArcGIS Maps folder
            string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            if (HasDirectoryWritePermission(folderPath))
            {
                try
                {
                    if (!Directory.Exists(Path.Combine(folderPath, MyDocumentsEsriMaps)))
                    {
                        Directory.CreateDirectory(Path.Combine(folderPath, MyDocumentsEsriMaps));
                    }
                }
                catch { }

                if (Directory.Exists(Path.Combine(folderPath, MyDocumentsEsriMaps)))
                {
                    // WriteAllText replaces the whole file; exceptions from the write are not
                    // caught here.
                    File.WriteAllText(Path.Combine(folderPath, MyDocumentsEsriMaps, "CustomLocationTypes.json.txt"), data);
                }
            }
        }

        /// <summary>
        /// 1. Strip "outfields"
        /// 2. Build "outFields" from the "lookupFields"
        /// </summary>
        /// <returns></returns>
        private static string UpdateCustomLookupJson(string data)
        {
            // Null or empty input is returned unchanged.
            if (!string.IsNullOrEmpty(data))
            {
                JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
                // Raises the serializer's default length limit so large lists both deserialize and
                // serialize.
                jsSerializer.MaxJsonLength = Int32.MaxValue;

                // JavaScriptSerializer turns a JSON array into object[] and an object into
                // Dictionary<string, object>; anything other than a non-empty top-level array is
                // returned as the original text.
                object[] oItems = jsSerializer.DeserializeObject(data) as object[];
                if (oItems != null && oItems.Length > 0)
                {
                    foreach (object oItem in oItems)
                    {
                        Dictionary<string, object> item = oItem as Dictionary<string, object>;
                        // Items without lookupFields are kept exactly as they are.
                        if (item != null && item.ContainsKey("lookupFields"))
                        {
                            // Remove "outfields"
                            if (item.ContainsKey("outfields"))
                            {
                                // Key matching is case-sensitive, so this removes only lowercase
                                // "outfields" and leaves any "outFields" to be replaced below.
                                item.Remove("outfields");
                            }

                            // Build "outFields" from "lookupFields"
                            object[] oItemLookupFields = item["lookupFields"] as object[];
                            // With an empty or non-array lookupFields, any existing outFields on
                            // the item is left untouched.
                            if (oItemLookupFields != null && oItemLookupFields.Length > 0)
                            {
                                // Sized to the lookupFields count, so entries without lookupField
                                // leave trailing nulls; for example [{"lookupField":"A"},{"x":1}]
                                // gives ["A", null].
                                object[] oOutFields = new object[oItemLookupFields.Length];
                                int iOutField = 0;
                                foreach (object oItemLookupField in oItemLookupFields)
                                {
                                    Dictionary<string, object> fld = oItemLookupField as Dictionary<string, object>;
                                    if (fld != null && fld.ContainsKey("lookupField"))
                                    {
                                        // The value is copied as deserialized, so it need not be a
                                        // string.
                                        oOutFields[iOutField] = fld["lookupField"];
                                        iOutField++;
                                    }
                                }

                                // Assign "outFields" result
                                item["outFields"] = oOutFields;
                            }
                        }
                    }

                    // The array is re-serialized, so the input's original whitespace and
                    // formatting are not kept.
                    data = jsSerializer.Serialize(oItems);
                }
            }

            return data;
        }

        public static string GetCustomLocationTypes()
        {
            // Returns null when the folder or file is missing; the text is returned raw, with no
            // normalization on read.
            string data = null;
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (Directory.Exists(Path.Combine(folderPath, MyDocumentsEsriMaps)))
            {
                string filePath = Path.Combine(folderPath, MyDocumentsEsriMaps, "CustomLocationTypes.json.txt");
                if (File.Exists(filePath))
                {
                    data = File.ReadAllText(filePath);
                }
            }

            return data;
        }

        #endregion // CustomLocationTypes
    }

    #region Classes in the JavaScriptSerializer object for use in CustomLocationTypes

    /// <summary>
    /// Typed shape of one custom location type entry, with property names spelled as the JSON keys.
    /// </summary>
    public class EmfCustomLocationType
    {
        public string type { get; set; }
        public string geometryType { get; set; }
        public string layerUrl { get; set; }
        public bool unicode { get; set; }
        /// <summary>
        /// Declared as lowercase outfields holding a string, while UpdateCustomLookupJson removes
        /// that key and writes an "outFields" array instead.
        /// </summary>
        public string outfields { get; set; }
        public string label { get; set; }
        /// <summary>
        /// Each element carries one lookupField name, the source of the rebuilt outFields list.
        /// </summary>
        public EmfCustomLocationLookupField[] lookupFields { get; set; }
        public EmfCustomLocationSupportedField[] supportedFields { get; set; }
    }

    public class EmfCustomLocationLookupField
    {
        public string lookupField { get; set; }
    }

    /// <summary>
    /// Name and alias of one field listed under supportedFields.
    /// </summary>
    public class EmfCustomLocationSupportedField
    {
        public string name { get; set; }
        public string alias { get; set; }
    }

    #endregion // Classes
}
