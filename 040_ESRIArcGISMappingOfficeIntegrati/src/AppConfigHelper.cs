/*
 * Keeps a per-user copy of the add-in's settings file under the roaming application data folder
 * and exposes its appSettings entries as key/value strings. The copy is seeded from the config
 * file beside the add-in assembly. LoadConfig must run first. It records the assembly name that
 * later writes depend on and reads the user file into an in-memory collection. It rewrites the
 * user file when the stored version differs from the assembly version, then copies the values onto
 * ApplicationSettings.Instance with defaults. Writes go straight to the XML file, one
 * load-and-save per key, while reads come only from the in-memory collection. Custom location
 * types, spatial references and infographics options are kept as separate JSON text files in the
 * same folder.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources;
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public static class AppConfigHelper
    {
        /// <summary>
        /// Set after the first settings error dialog so the loader, the writer and the setup reader
        /// stop repeating it; LoadConfig's own catch, the outer fallback in the filename resolver
        /// and the custom JSON writers show their dialog without checking it.
        /// </summary>
        private static bool ErrorMsgAppConfigDisplayed = false;
        /// <summary>
        /// Folder name under the roaming application data folder that holds the user settings file
        /// and the custom JSON files.
        /// </summary>
        private static string MyDocumentsEsriMaps = "ArcGIS Maps";
        /// <summary>
        /// Recorded by LoadConfig; UpdateConfigurationAppSetting, and so SetValue, builds its file
        /// path from it, so without a prior LoadConfig the name is null and the file name becomes
        /// just ".config".
        /// </summary>
        private static string ApplicationAssemblyName = null;
        /// <summary>
        /// In-memory copy of the user file's appSettings entries; GetValue reads only this, and
        /// only LoadApplicationConfigurationFile refills it.
        /// </summary>
        private static NameValueCollection AppSettingCollection = new NameValueCollection();
        /// <summary>
        /// Writes the key to the user file, then mirrors it in memory only if the key is already
        /// cached; a brand-new key reaches the file, but GetValue keeps returning null for it until
        /// the next LoadConfig.
        /// </summary>
        public static void SetValue(string key, string value)
        {
            UpdateConfigurationAppSetting(key, value);
            if (AppSettingCollection != null && AppSettingCollection[key] != null)
                AppSettingCollection[key] = value;
        }

        /// <summary>
        /// Returns null when nothing is cached (before LoadConfig or after a failed load) or when
        /// the key is absent; a key added twice returns its values joined by commas, as
        /// NameValueCollection does.
        /// </summary>
        public static string GetValue(string key)
        {
            if (AppSettingCollection != null && AppSettingCollection.Count > 0)
            {
                return AppSettingCollection[key];
            }
            return null;
        }

        /// <summary>
        /// Order matters: the first load supplies the stored Version and LastAppConfigUpdate, the
        /// upgrade rewrites the file, and the second load picks up the rewritten values before they
        /// are copied onto ApplicationSettings.Instance.
        /// </summary>
        public static void LoadConfig(string assemblyName)
        {
            string FallbackResourceLocation, MyDocumentPath;
            try
            {
                // Must be stored before any write, since UpdateConfigurationAppSetting resolves
                // the user file from this field.
                ApplicationAssemblyName = assemblyName;
                LoadApplicationConfigurationFile(assemblyName);
                // Empty when the user file was never stamped by an upgrade, which makes
                // ForceUserUpdate return true.
                string userLastAppConfigUpdate = AppConfigHelper.GetValue("LastAppConfigUpdate");

                // Decides only whether the upgrade may overwrite connection-related keys the user
                // already has; it does not by itself trigger an upgrade.
                bool forceUpdateAppConfig = AppConfigHelper.ForceUserUpdate(assemblyName, userLastAppConfigUpdate);

                // GetSetupAppSetting returns an empty string rather than null when the key or file
                // is missing, so ToLower never meets null here and a missing key reads as false.
                string fallbackToCloudResources = AppConfigHelper.GetSetupAppSetting(assemblyName, "FallbackToCloudResources");
                ApplicationSettings.Instance.FallbackToCloudResources = fallbackToCloudResources.ToLower().Equals("true");

                string checkUpgrade = AppConfigHelper.GetSetupAppSetting(assemblyName, "CheckForUpgrades");
                ApplicationSettings.Instance.CheckForUpgrades = checkUpgrade.ToLower().Equals("true");

                bool forceUserAppConfigUpdate = AppConfigHelper.GetSetupAppSetting(assemblyName, "ForceUserAppConfigUpdate").ToLower().Equals("true");
                string userConfigFileVersion = GetValue("Version");
                string publishVersion = AppConfigHelper.GetAssemblyVersion();
                if (string.IsNullOrEmpty(publishVersion) || !publishVersion.Equals(userConfigFileVersion))
                {
                    MyDocumentPath = AppConfigHelper.GetMyDocumentsApplicationSettingFilename(assemblyName);
                    if (File.Exists(MyDocumentPath))
                    {
                        // The current user file is copied aside under a fresh GUID suffix before
                        // being rewritten, so every upgrade leaves one more backup file.
                        File.Copy(MyDocumentPath, MyDocumentPath + "_" + Guid.NewGuid().ToString("N"));
                    }
                    // Assembly names containing "Excel" also get FallbackToCloudResources
                    // refreshed from the running configuration.
                    UpgradeMyDocumentsApplicationSetting(assemblyName.Contains("Excel"), forceUpdateAppConfig);
                    // Reloads so the cache reflects the upgraded file.
                    LoadApplicationConfigurationFile(assemblyName);
                }
            }
            catch(Exception ex)
            {
                // Errors do not stop the method: the assignments below still run on whatever the
                // cache holds, which after an early failure may be nothing, leaving nulls and
                // defaults.
                AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
            }

            // Each of these string settings is null when its key is missing.
            ApplicationSettings.Instance.ArcGISConnection = GetValue("ArcGISConnection");
            ApplicationSettings.Instance.EsriMapsWebProxy = GetValue("EsriMapsWebProxy");
            ApplicationSettings.Instance.EsriMapsWebRoot = GetValue("EsriMapsWebRoot");
            ApplicationSettings.Instance.LastCheckForUpgrades = GetValue("LastCheckForUpgrades");
            ApplicationSettings.Instance.LastValidPortalInfo = GetValue("LastValidPortalInfo");
            ApplicationSettings.Instance.MapEnrichmentServer = GetValue("MapEnrichmentServer");
            ApplicationSettings.Instance.OAuthAppId = GetValue("OAuthAppId");
            ApplicationSettings.Instance.RecentLocationTypes = GetValue("RecentLocationTypes");
            ApplicationSettings.Instance.RecentMaps = GetValue("RecentMaps");

            FallbackResourceLocation = GetValue("FallbackResourceLocation");
            // With no stored value, the default location is a built-in address, lower-cased and
            // switched from http to https.
            if (string.IsNullOrEmpty(FallbackResourceLocation))
            {
                ApplicationSettings.Instance.FallbackResourceLocation = "http://fallback.example".ToLower().Replace("http:", "https:");
            }
            else
            {
                ApplicationSettings.Instance.FallbackResourceLocation = FallbackResourceLocation;
            }

            // bool.TryParse accepts "true" or "false" in any letter case; anything else, or a
            // missing key, yields the default given here.
            ApplicationSettings.Instance.CheckForUpgrades = GetBooleanAppSetting("CheckForUpgrades", true);
            ApplicationSettings.Instance.DisplayGettingStarted = GetBooleanAppSetting("DisplayGettingStarted", true);
            ApplicationSettings.Instance.EnableUserFeedback = GetBooleanAppSetting("EnableUserFeedback", true);
            ApplicationSettings.Instance.FallbackToCloudResources = GetBooleanAppSetting("FallbackToCloudResources", false);
            ApplicationSettings.Instance.ShowAddDataConfirmationPage = GetBooleanAppSetting("ShowAddDataConfirmationPage", true);
            // A missing, unparsable or non-positive value ends up as 100: it is read with default
            // 0 and then replaced, e.g. "abc" gives 0 then 100, "-5" gives 100, "250" stays 250.
            ApplicationSettings.Instance.LocationLookupBatchSize = GetIntegerAppSetting("LocationLookupBatchSize", 0);
            
            if (ApplicationSettings.Instance.LocationLookupBatchSize <= 0)
                ApplicationSettings.Instance.LocationLookupBatchSize = 100;
            
            // Unlike the batch size, an absent interval or spatial reference id simply stays 0.
            ApplicationSettings.Instance.UpgradeCheckInterval = GetIntegerAppSetting("UpgradeCheckInterval", 0);
            ApplicationSettings.Instance.ExportLayerUseWkid = GetBooleanAppSetting("ExportLayerUseWkid", false);
            ApplicationSettings.Instance.ExportLayerWkid = GetIntegerAppSetting("ExportLayerWkid", 0);
            string layerWkidName = GetValue("ExportLayerWkidName");
            // Turns null into an empty string so consumers always get a non-null name.
            ApplicationSettings.Instance.ExportLayerWkidName = string.IsNullOrEmpty(layerWkidName) ? "" : layerWkidName;
        }

        /// <summary>
        /// Falls back to the default for a missing key, an empty value or text bool.TryParse
        /// rejects, e.g. "yes" gives the default.
        /// </summary>
        private static bool GetBooleanAppSetting(string settingName, bool defaultValue)
        {
            bool result;
            string setting;
            bool retValue = defaultValue;
            setting = GetValue(settingName);
            if (!string.IsNullOrEmpty(setting) && bool.TryParse(setting, out result))
            {
                retValue = result;
            }
            return retValue;
        }

        /// <summary>
        /// Same pattern with int.TryParse: "12" gives 12, while "1.5" or a number beyond the int
        /// range gives the default.
        /// </summary>
        private static int GetIntegerAppSetting(string settingName, int defaultValue)
        {
            int retValue = defaultValue;
            int result;
            string setting;
            setting = GetValue(settingName);
            if (!string.IsNullOrEmpty(setting) && int.TryParse(setting, out result))
            {
                retValue = result;
            }
            return retValue;
        }

        /// <summary>
        /// Replaces the cache with the user file's appSettings entries; if the file cannot be
        /// resolved, read or parsed, the error dialog shows at most once and the cache keeps its
        /// earlier or partly filled contents.
        /// </summary>
        private static void LoadApplicationConfigurationFile(string assemblyName)
        {
            try
            {
                string myAppSettingFilename = GetMyDocumentsApplicationSettingFilename(assemblyName);

                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that the file
                // refers to.
                xmldoc.XmlResolver = null;
                xmldoc.Load(myAppSettingFilename);

                // Takes the first appSettings element at any depth; if there is none, the cache is
                // not cleared and keeps its earlier contents.
                XmlNode node = xmldoc.SelectSingleNode("//appSettings");
                if (node != null)
                {
                    // Cleared only after the file has parsed, so a parse failure keeps the
                    // previous values.
                    AppSettingCollection.Clear();
                    for (int i = 0; i < node.ChildNodes.Count; i++)
                    {
                        XmlNode sectionNode = node.ChildNodes[i];
                        if (sectionNode.NodeType == XmlNodeType.Element)
                        {
                            // Attributes are taken by position, not name: the first becomes the
                            // key and the second the value. An element with fewer than two
                            // attributes throws and stops the loop, keeping only the entries read
                            // so far. A repeated key adds a second value under the same name.
                            AppSettingCollection.Add(sectionNode.Attributes[0].Value, sectionNode.Attributes[1].Value);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                if (!AppConfigHelper.ErrorMsgAppConfigDisplayed)
                {
                    AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
                }
                AppConfigHelper.ErrorMsgAppConfigDisplayed = true;
                return;
            }
        }

        /// <summary>
        /// Loads, edits and rewrites the whole user file on every call. Only appSettings elements
        /// directly under the root are touched, matched case-insensitively. Keys match
        /// case-sensitively on add elements that carry a key attribute.
        /// </summary>
        private static void UpdateConfigurationAppSetting(string setKey, string setValue, bool overWrite = true, bool removeKey = false)
        {
            try
            {
                string xmlfile = GetMyDocumentsApplicationSettingFilename(ApplicationAssemblyName);
                // A removal never appends a node; for an update the flag stays true until a
                // matching key is found.
                bool addNewAppSetting = !removeKey;
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(xmlfile);
                // Update my documents application setting 
                if (xmldoc.HasChildNodes)
                {
                    foreach (XmlNode xmlroot in xmldoc.DocumentElement.ChildNodes)
                    {
                        // An appSettings element with no children is skipped entirely, so a key
                        // cannot be added to an empty section.
                        if (xmlroot.Name.ToLower().Equals("appsettings") && xmlroot.HasChildNodes)
                        {
                            foreach (XmlNode xmlnode in xmlroot.ChildNodes)
                            {
                                if (xmlnode.NodeType == XmlNodeType.Element)
                                {
                                    if (xmlnode.Name.Equals("add"))
                                    {
                                        XmlAttribute key = xmlnode.Attributes["key"];
                                        if (key != null)
                                        {
                                            if (key.Value.Equals(setKey))
                                            {
                                                //Update App Setting
                                                if (removeKey)
                                                {
                                                    xmlroot.RemoveChild(xmlnode);
                                                }
                                                else
                                                {
                                                    // With overWrite false an existing value is kept,
                                                    // but a missing key is still appended below, so such
                                                    // calls only fill gaps.
                                                    if (overWrite)
                                                    {
                                                        xmlnode.Attributes["value"].Value = setValue;
                                                    }
                                                }
                                                // Any match, whether removed, updated or kept,
                                                // suppresses the append.
                                                addNewAppSetting = false;
                                            }
                                        }
                                    }
                                }
                            }

                            // The flag is not reset between sections, so after a match in one
                            // appSettings element, later elements do not receive the key.
                            if (addNewAppSetting)
                            {
                                //Add New AppSetting
                                XmlNode mynode = xmldoc.CreateNode(XmlNodeType.Element, "add", xmlroot.NamespaceURI);
                                // New entries get key first and value second, the order
                                // LoadApplicationConfigurationFile relies on when it reads
                                // attributes by position.
                                XmlAttribute key1 = xmldoc.CreateAttribute("key");
                                key1.Value = setKey;
                                mynode.Attributes.Append(key1);
                                XmlAttribute value = xmldoc.CreateAttribute("value");
                                value.Value = setValue;
                                mynode.Attributes.Append(value);
                                xmlroot.AppendChild(mynode);
                            }

                        }
                    }
                    XmlWriterSettings xmlsetting = new XmlWriterSettings();
                    xmlsetting.Indent = true;
                    xmlsetting.NewLineOnAttributes = false;
                    xmlsetting.ConformanceLevel = ConformanceLevel.Auto;
                    // The file is rewritten with indentation even when nothing changed, e.g. when
                    // removing a key that was absent.
                    XmlWriter xmlwriter = XmlWriter.Create(xmlfile, xmlsetting);
                    xmldoc.Save(xmlwriter);
                    xmlwriter.Flush();
                    xmlwriter.Close();
                }
            }
            catch (Exception ex)
            {
                // The dialog appears at most once across this and the other guarded paths; later
                // failures here are silent.
                if (!AppConfigHelper.ErrorMsgAppConfigDisplayed)
                {
                    AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
                }
                AppConfigHelper.ErrorMsgAppConfigDisplayed = true;
            }
        }

        /// <summary>
        /// Get Application Settings as specified in the setup path
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <param name="getKey"></param>
        /// <returns></returns>
        private static string GetSetupAppSetting(string assemblyName, string getKey)
        {
            // Stays empty when the file, section or key is missing, so callers can apply ToLower
            // without a null check.
            string configString = "";
            try
            {
                // The file is the installed <assemblyName>.config, not the user's copy, so values
                // read here are the shipped ones.
                var setupConfigFilename = string.Format("{0}.config", assemblyName);
                // The folder of the add-in's assemblies, as a local path.
                string appConfigFilename = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                appConfigFilename = Path.Combine(appConfigFilename, setupConfigFilename);

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(appConfigFilename);

                if (xmldoc.HasChildNodes)
                {
                    foreach (XmlNode xmlroot in xmldoc.DocumentElement.ChildNodes)
                    {
                        if (xmlroot.Name.ToLower().Equals("appsettings") && xmlroot.HasChildNodes)
                        {
                            foreach (XmlNode xmlnode in xmlroot.ChildNodes)
                            {
                                if (xmlnode.NodeType == XmlNodeType.Element)
                                {
                                    if (xmlnode.Name.Equals("add"))
                                    {
                                        XmlAttribute key = xmlnode.Attributes["key"];
                                        if (key != null)
                                        {
                                            if (key.Value.Equals(getKey))
                                            {
                                                // A matching add element without a value attribute
                                                // throws here, and the catch then returns the
                                                // still-empty string.
                                                configString = xmlnode.Attributes["value"].Value;
                                                // The break leaves only the inner loop; a later
                                                // appSettings section holding the same key would
                                                // replace the value.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }      
            catch (Exception ex)
            {
                if (!AppConfigHelper.ErrorMsgAppConfigDisplayed)
                {
                    AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
                }
                AppConfigHelper.ErrorMsgAppConfigDisplayed = true;
                return configString;
            }
            return configString;
        }

        /// <summary>
        /// GetUserAppSettingFilename or Create new User Application Setting and return filename.
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <returns></returns>
        public static string GetMyDocumentsApplicationSettingFilename(string assemblyName)
        {
            // The user file resolves to <roaming app data>\ArcGIS Maps\<assemblyName>.config. If
            // that cannot be prepared, the installed config path is returned instead, and callers
            // then read and write that file.
            string setFilename = null;
            string appFilename = null;

            try
            {
                var appConfigFilename = string.Format("{0}.config", assemblyName);
                appFilename = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                appFilename = Path.Combine(appFilename, appConfigFilename);

                string myDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string ersiMapsPath = Path.Combine(myDocumentsPath, MyDocumentsEsriMaps);
                string esriMaps2Path = Path.Combine(myDocumentsPath, "Esri Maps");
                // A folder named "Esri Maps" is moved into place as "ArcGIS Maps". An existing
                // "ArcGIS Maps" is first moved aside under a GUID suffix, because Directory.Move
                // fails when the target exists.
                if (Directory.Exists(esriMaps2Path))
                {
                    //Rename direcotry and backup existing directory.
                    if(Directory.Exists(ersiMapsPath))
                    {
                        Directory.Move(ersiMapsPath, ersiMapsPath + "_" + Guid.NewGuid().ToString("N"));
                    }
                    Directory.Move(esriMaps2Path, ersiMapsPath);
                }
                setFilename = Path.Combine(ersiMapsPath, appConfigFilename);
                // Create my document setting for current user if it is not exist.
                if (!File.Exists(setFilename))
                {
                    try
                    {
                        if (!Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
                            Directory.CreateDirectory(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps));
                        try
                        {
                            // A "_backup" copy of the installed config beside the assembly is
                            // preferred as the seed when present.
                            if (File.Exists(appFilename + "_backup"))
                            {
                                File.Copy(appFilename + "_backup", setFilename);
                            }
                            else
                            {
                                File.Copy(appFilename, setFilename);
                            }
                        }
                        catch
                        {
                            // Retries with the plain installed config; if this also fails, the
                            // catch below falls back to the installed path.
                            File.Copy(appFilename, setFilename);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Returning the installed path lets reads still find settings, and later
                        // writes then go to that file.
                        setFilename = appFilename;
                        if (!AppConfigHelper.ErrorMsgAppConfigDisplayed)
                        {
                            setFilename = appFilename;
                            AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
                        }
                        AppConfigHelper.ErrorMsgAppConfigDisplayed = true;
                        return setFilename;
                    }

                }
            }
            catch (Exception ex)
            {
                // If the failure came before the installed path was built, this returns null.
                setFilename = appFilename;
                AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
            }
            return setFilename;
        }

        private static string GetAssemblyVersion()
        {
            string retval = "";
            Assembly executingEncanalyzer = Assembly.GetExecutingAssembly();
            if (executingEncanalyzer != null)
            {
                string a = executingEncanalyzer.FullName;
                if (!string.IsNullOrEmpty(a))
                {
                    // Split string by commas and spaces
                    foreach (string s in a.Split(',', ' '))
                    {
                        if (s.Contains("Version"))
                        {
                            //split on equal sign
                            retval = s.Split('=')[1]; //value is the second element (zero based array)
                            break;
                        }
                    }
                }
            }
            return retval;
        }

        public static string GetAssemblyMajorMinorVersion()
        {
            string version = GetAssemblyVersion();
            if (!string.IsNullOrEmpty(version))
            {
                string[] versionTokens = version.Split('.');
                if (versionTokens.Length >= 2)
                {
                    version = string.Format("{0}.{1}", versionTokens[0], versionTokens[1]);
                }
            }
            return version;
        }

        /// <summary>
        /// Compares user's last application config update date to the timestamp of the known update date
        /// when the application config is updated. 
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <param name="userLastAppConfigUpdateDate"></param>
        /// <returns></returns>
        private static bool ForceUserUpdate(string assemblyName, string userLastAppConfigUpdateDate)
        {
            bool retval = false;

            // No assembly name means no forced overwrite, while a user file never stamped with
            // LastAppConfigUpdate is always forced.
            if (string.IsNullOrEmpty(assemblyName))
            {
                return false;
            }
            if (string.IsNullOrEmpty(userLastAppConfigUpdateDate))
            {
                return true;
            }

            try
            {
                // Otherwise forcing needs the setup flag ForceUserAppConfigUpdate to equal "true"
                // after trimming and lower-casing, and a setup LastAppConfigUpdate later than the
                // user's stamp.
                string forceUpdateConfig = AppConfigHelper.GetSetupAppSetting(assemblyName, "ForceUserAppConfigUpdate");

                if (!string.IsNullOrEmpty(forceUpdateConfig))
                {
                    bool isValue = "true".Equals(forceUpdateConfig.Trim().ToLower());

                    if (isValue)
                    {
                        string publishLastAppConfigUpdate = AppConfigHelper.GetSetupAppSetting(assemblyName, "LastAppConfigUpdate");

                        if (!string.IsNullOrEmpty(publishLastAppConfigUpdate))
                        {
                            DateTime publishLastAppConfigUpdateDateTime = DateTime.Parse(publishLastAppConfigUpdate, CultureInfo.InvariantCulture);

                            // Negative days mean the user stamp is older: a user stamp two days
                            // before the published one gives -2 and forces, while equal or later
                            // stamps do not. Both dates parse with the invariant culture, and an
                            // unparsable one throws into the empty catch, leaving false.
                            double cmpdt = (DateTime.Parse(userLastAppConfigUpdateDate, CultureInfo.InvariantCulture) - publishLastAppConfigUpdateDateTime).TotalDays;

                            if (cmpdt < 0)
                            {
                                retval = true;
                            }
                        }
                    }
                }
            }
            catch { }
            return retval;
        }

        /// <summary>
        /// Upgrades the Application Settings file which is then written to the user's application data folder.
        /// </summary>
        /// <param name="isExcel"></param>
        /// <param name="forceUpdateAppConfig"></param>
        private static void UpgradeMyDocumentsApplicationSetting(bool isExcel, bool forceUpdateAppConfig)
        {
            // Each call below reopens and rewrites the user file. OAuthAppId,
            // UpgradeCheckInterval, LastCheckForUpgrades, Version and LastAppConfigUpdate are
            // overwritten on every upgrade. The connection and proxy keys, CheckForUpgrades and
            // FallbackToCloudResources are overwritten only when forced, otherwise only added if
            // missing. LocationLookupBatchSize is only ever added.
            try
            {
                // Removal calls pass an empty value and overWrite false; only the key matters.
                UpdateConfigurationAppSetting("LocationAnalyticsRoot", "", overWrite: false, removeKey: true);
                // Values are read through ConfigurationManager.AppSettings for the running
                // application's configuration rather than through GetSetupAppSetting.
                UpdateConfigurationAppSetting("OAuthAppId", System.Configuration.ConfigurationManager.AppSettings["OAuthAppId"]);
                UpdateConfigurationAppSetting("ArcGISConnection", System.Configuration.ConfigurationManager.AppSettings["ArcGISConnection"], overWrite: forceUpdateAppConfig);
                UpdateConfigurationAppSetting("EsriMapsWebRoot", System.Configuration.ConfigurationManager.AppSettings["EsriMapsWebRoot"], overWrite: forceUpdateAppConfig);
                UpdateConfigurationAppSetting("MapEnrichmentServer", System.Configuration.ConfigurationManager.AppSettings["MapEnrichmentServer"], overWrite: forceUpdateAppConfig);
                UpdateConfigurationAppSetting("EsriMapsWebProxy", System.Configuration.ConfigurationManager.AppSettings["EsriMapsWebProxy"], overWrite: forceUpdateAppConfig);
                UpdateConfigurationAppSetting("LocationLookupBatchSize", System.Configuration.ConfigurationManager.AppSettings["LocationLookupBatchSize"], overWrite: false);
                UpdateConfigurationAppSetting("CheckForUpgrades", System.Configuration.ConfigurationManager.AppSettings["CheckForUpgrades"], overWrite: forceUpdateAppConfig);
                UpdateConfigurationAppSetting("UpgradeCheckInterval", System.Configuration.ConfigurationManager.AppSettings["UpgradeCheckInterval"]);
                UpdateConfigurationAppSetting("LastCheckForUpgrades", System.Configuration.ConfigurationManager.AppSettings["LastCheckForUpgrades"]);
                // Writing Version makes the next LoadConfig see matching versions and skip the
                // upgrade.
                UpdateConfigurationAppSetting("Version", System.Configuration.ConfigurationManager.AppSettings["Version"]);
                // Stamped with the invariant culture so ForceUserUpdate can parse it back
                // regardless of the user's regional format.
                UpdateConfigurationAppSetting("LastAppConfigUpdate", DateTime.Now.ToString(CultureInfo.InvariantCulture));
                
                UpdateConfigurationAppSetting("EsriMapsWebProxy", System.Configuration.ConfigurationManager.AppSettings["EsriMapsWebProxy"], overWrite: forceUpdateAppConfig);
                if (isExcel)
                {
                    UpdateConfigurationAppSetting("FallbackToCloudResources", System.Configuration.ConfigurationManager.AppSettings["FallbackToCloudResources"], overWrite: forceUpdateAppConfig);
                }

                //remove unused settings
                UpdateConfigurationAppSetting("ZoomFactor", "", overWrite: false, removeKey: true);
                UpdateConfigurationAppSetting("ClientSettingsProvider.ServiceUri", "", overWrite: false, removeKey: true);
                UpdateConfigurationAppSetting("UseAcceleratedDisplay", "", overWrite: false, removeKey: true);
                UpdateConfigurationAppSetting("RememberCredentials", "", overWrite: false, removeKey: true);   

                if (forceUpdateAppConfig)
                {
                    UpdateConfigurationAppSetting("EsriMapsWebProxy", System.Configuration.ConfigurationManager.AppSettings["EsriMapsWebProxy"], overWrite: forceUpdateAppConfig);
                }
            }
            catch { }
        }

        /// <summary>
        /// Converts lookup entries to the outFields layout, then overwrites
        /// CustomLocationTypes.json.txt; invalid JSON throws during conversion, so nothing is
        /// written and only the error dialog appears.
        /// </summary>
        public static void SetCustomLocationTypes(string data)
        {
            try
            {
                data = UpdateCustomLookupJson(data);

                string myDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                if (!Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
                    Directory.CreateDirectory(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps));

                if (Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
                {
                    File.WriteAllText(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps, "CustomLocationTypes.json.txt"), data);
                }
            }
            catch (Exception ex)
            {
                AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
            }
        }

        /// <summary>
        /// Stores the text exactly as given, without parsing, replacing any previous file.
        /// </summary>
        public static void SetCustomSpatialReference(string data)
        {
            try
            {
                string myDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                if (!Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
                    Directory.CreateDirectory(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps));

                if (Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
                {
                    File.WriteAllText(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps, "CustomSpatialReference.json.txt"), data);
                }
            }
            catch (Exception ex)
            {
                AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
            }
        } 

        /// <summary>
        /// Same as the spatial reference writer, but targets CustomInfographicsOptions.json.txt.
        /// </summary>
        public static void SetCustomInfographicsOptions(string data)
        {
            try
            {
                string myDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                if (!Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
                    Directory.CreateDirectory(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps));

                if (Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
                {
                    File.WriteAllText(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps, "CustomInfographicsOptions.json.txt"), data);
                }
            }
            catch (Exception ex)
            {
                AppConfigHelper.DisplayMessageUnableToAccessApplicationSettings(ex.Message);
            }
        } 


        /// <summary>
        /// JavaScriptSerializer yields object[] for a JSON array and Dictionary&lt;string,
        /// object&gt; for each JSON object, which the casts below rely on. A top-level object, an
        /// empty array or empty input comes back untouched.
        /// </summary>
        private static string UpdateCustomLookupJson(string data)
        {
            if (!string.IsNullOrEmpty(data))
            {
                // MaxJsonLength is raised to Int32.MaxValue so large lists are not rejected by the
                // serializer's default limit.
                JavaScriptSerializer jsSerializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
                var serializedOldStructure = jsSerializer.DeserializeObject(data) as Array;

                //if old structure
                if (serializedOldStructure != null && serializedOldStructure.Length > 0)
                {
                    foreach (var item in serializedOldStructure)
                    {
                        //get object
                        var oldCustomLocationObject = item as System.Collections.Generic.Dictionary<string, object>;
                        // Entries without lookupFields stay as they are but are still
                        // re-serialized with the rest.
                        if (oldCustomLocationObject != null
                            && oldCustomLocationObject.ContainsKey("lookupFields"))
                        {

                            //remove outfields
                            if (oldCustomLocationObject.ContainsKey("outfields"))
                                oldCustomLocationObject.Remove("outfields");

                            //set outfields in new structure
                            var lookupArray = oldCustomLocationObject["lookupFields"] as object[];
                            if (lookupArray != null && lookupArray.Length > 0)
                            {
                                // Sized to the lookup count, so entries lacking a lookupField
                                // leave trailing nulls: [{"lookupField":"ZIP"},{}] becomes ["ZIP",
                                // null].
                                object[] newCustomLocationObject = new object[lookupArray.Length];
                                int itemIndex = 0;
                                foreach (var lookup in lookupArray)
                                {
                                    var lookupField = lookup as System.Collections.Generic.Dictionary<string, object>;
                                    if (lookupField != null && lookupField.ContainsKey("lookupField"))
                                    {
                                        newCustomLocationObject[itemIndex] = (lookupField["lookupField"]);
                                        itemIndex++;
                                    }
                                }

                                // Example:
                                // {"lookupFields":[{"lookupField":"ZIP"}],"outfields":"x"} ends
                                // with "outfields" removed and "outFields":["ZIP"] added; the
                                // removed key is lowercase while the added one is camel-case.
                                oldCustomLocationObject["outFields"] = newCustomLocationObject;
                            }
                        }
                    }

                    // Re-serialized whenever the array is non-empty, so the saved text is compact
                    // serializer output even if no entry changed.
                    data = jsSerializer.Serialize(serializedOldStructure);
                }
            }
            return data;
        }

        /// <summary>
        /// Returns null when the folder or file is missing, so callers must treat null as no custom
        /// types.
        /// </summary>
        public static string GetCustomLocationTypes()
        {
            string jsonFileData = null;
            string myDocumentsPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
            {
                var jsonFilename = Path.Combine(myDocumentsPath, MyDocumentsEsriMaps, "CustomLocationTypes.json.txt");
                if (File.Exists(jsonFilename))
                {
                    jsonFileData = File.ReadAllText(jsonFilename);
                }
            }
            return jsonFileData;
        }
        /// <summary>
        /// Null when the folder or file is absent, as with the location types reader.
        /// </summary>
        public static string GetCustomSpatialReference()
        {
            string jsonFileData = null;
            string myDocumentsPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
            {
                var jsonFilename = Path.Combine(myDocumentsPath, MyDocumentsEsriMaps, "CustomSpatialReference.json.txt");
                if (File.Exists(jsonFilename))
                {
                    jsonFileData = File.ReadAllText(jsonFilename);
                }
            }
            return jsonFileData;
        }

        /// <summary>
        /// Null when the folder or file is absent.
        /// </summary>
        public static string GetCustomInfographicsOptions()
        {
            string jsonFileData = null;
            string myDocumentsPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (Directory.Exists(Path.Combine(myDocumentsPath, MyDocumentsEsriMaps)))
            {
                var jsonFilename = Path.Combine(myDocumentsPath, MyDocumentsEsriMaps, "CustomInfographicsOptions.json.txt");
                if (File.Exists(jsonFilename))
                {
                    jsonFileData = File.ReadAllText(jsonFilename);
                }
            }
            return jsonFileData;
        }

        /// <summary>
        /// Builds the localized warning with the settings folder path, then the exception text, and
        /// shows it as an OK error box through RTLHelper.
        /// </summary>
        private static void DisplayMessageUnableToAccessApplicationSettings(string exceptionMsg)
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppConfigHelper.MyDocumentsEsriMaps);

            string warningMsg = string.Format(Strings.ErrorUnableToWriteApplicationSettings, path);


            // Argument {2} is the newline, used twice to leave a blank line between the warning
            // and the detail.
            string message = string.Format("{0}{2}{2}{1}", warningMsg, exceptionMsg, Environment.NewLine);

            RTLHelper.Instance.WindowsMessageBox(
                message,
                Strings.EsriMapsConfiguration,
                MessageBoxButton.OK,
                MessageBoxImage.Error);

        }
      
    }
}
