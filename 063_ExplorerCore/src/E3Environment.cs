/*
 * Central static access point for settings, folders, help links and default symbols. Settings
 * returns the framework's E3Settings section, first copying settings.xml from the styles folder
 * when the settings file is missing. On a NullReferenceException it warns the user, deletes the
 * file and retries from the template. The typed ReadSettingsValue overloads and the property
 * getters read named values with a default, and setters write straight through Settings, so every
 * access goes back to the framework store. Folder properties build paths from the install
 * directory, the personal documents folder and local or roaming app data, and several create the
 * folder on demand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using Environment = System.Environment;


namespace ExplorerCore
{
    class E3Environment
    {
        public static Settings Settings
        {
            get
            {
                // Checked on every access, so a settings file deleted while running is restored on
                // the next read.
                if (!File.Exists(ESRI.ArcGIS.Desktop.Framework.Application.SettingsFile))
                    CopySettingsTemplate();

                try
                {
                    return ESRI.ArcGIS.Desktop.Framework.Application.GetSettings("E3Settings");
                }
                catch (NullReferenceException)
                {
                    //
                    // Invalid settings file
                    // For Explorer, we'll make this a warning and copy the template in
                    //
                    System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, ExplorerCore.Properties.Resources.InvalidSettingsFile, ESRI.ArcGIS.Desktop.Framework.Application.Name);

                    // Delete the existing settings file
                    File.Delete(ESRI.ArcGIS.Desktop.Framework.Application.SettingsFile);
                    CopySettingsTemplate();
                    return ESRI.ArcGIS.Desktop.Framework.Application.GetSettings("E3Settings");
                }
            }
        }

        public static bool ShowBrokenLayersOnMapOpen
        {
            get
            {
                return ReadSettingsValue("ShowBrokenLayersOnMapOpen", true);
            }
            set
            {
                // Read back later through ReadSettingsValue with a default of true.
                E3Environment.Settings.WriteValue("ShowBrokenLayersOnMapOpen", value);
            }
        }
        
        /// <summary>
        /// Does nothing when the template is absent; otherwise it overwrites any existing settings
        /// file.
        /// </summary>
        static void CopySettingsTemplate()
        {
            string sourceFile = Path.Combine(E3Environment.StylesDirectory, "settings.xml");
            if (File.Exists(sourceFile))
            {
                File.Copy(sourceFile, ESRI.ArcGIS.Desktop.Framework.Application.SettingsFile, true /* overwrite */);
            }
        }

        /// <summary>
        /// Each overload seeds the result with the default and passes it by ref to ReadValue,
        /// returning whatever ReadValue leaves there. For example,
        /// ReadSettingsValue("BalloonDuration", 3) returns 3 unless the entry supplies a value.
        /// </summary>
        public static bool ReadSettingsValue(string valueName, bool defaultValue)
        {
            bool val = defaultValue;
            E3Environment.Settings.ReadValue(valueName, ref val);
            return val;
        }

        public static string ReadSettingsValue(string valueName, string defaultValue)
        {
            string val = defaultValue;
            E3Environment.Settings.ReadValue(valueName, ref val);
            return val;
        }

        public static int ReadSettingsValue(string valueName, int defaultValue)
        {
            int val = defaultValue;
            E3Environment.Settings.ReadValue(valueName, ref val);
            return val;
        }

        public static double ReadSettingsValue(string valueName, double defaultValue)
        {
            double val = defaultValue;
            E3Environment.Settings.ReadValue(valueName, ref val);
            return val;
        }

        /// <summary>
        /// Parent of the folder holding the executing assembly, so an assembly at
        /// ...\App\bin\Core.dll gives ...\App.
        /// </summary>
        public static string InstallDirectory
        {
            get
            {
                string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string installDir = Path.GetDirectoryName(exePath);
                return Path.GetDirectoryName(installDir);
            }
        }

        public static string BasemapDirectory
        {
            get
            {
                // Both basemaps and styles resolve under InstallDirectory.
                return Path.Combine(E3Environment.InstallDirectory, "basemaps");
            }
        }

        public static string StylesDirectory { get { return Path.Combine(E3Environment.InstallDirectory, "styles"); } }

        //
        // Default locations in My Documents for saving/loading
        //
        public static string DefaultMapLocation
        {
            get
            {
                // Not created here; DefaultMap creates it when needed.
                string personalFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                personalFolder = Path.Combine(personalFolder, Properties.Resources.ExplorerFolder);

                return personalFolder;
            }
        }

        public static string UserBasemapDirectory
        {
            get
            {
                // Creates the basemaps subfolder inside the documents folder on every read if it
                // is absent.
                string personalFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                personalFolder = Path.Combine(personalFolder, Properties.Resources.ExplorerFolder);

                string basemapFolder = Path.Combine(personalFolder, Properties.Resources.MyBasemaps);
                if (!Directory.Exists(basemapFolder))
                {
                    Directory.CreateDirectory(basemapFolder);
                }

                return basemapFolder;
            }
        }

        public static string BaseHelpUrl
        {
            get
            {
                // Needs AppCore.Current. Only a null config value falls back to the resource URL;
                // an empty string is returned as is.
                string url = AppCore.Current.AppConfig.HelpUrl;
                if (url == null)
                    return Properties.Resources.BaseHelpURL;
                else
                    return url;
            }
        }

        // The showTOC bool makes deep links for help pages not display the entire
        // help TOC
        public static void LaunchHelp(string helpPage)
        {
            LaunchHelp(helpPage, true);
        }
        public static void LaunchHelp(string helpPage, bool showTOC)
        {
            // A malformed base URL shows a warning and opens nothing.
            if (!Uri.IsWellFormedUriString(E3Environment.BaseHelpUrl, UriKind.Absolute))
            {
                System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.InvalidHelpUrl, ESRI.ArcGISExplorer.Application.Application.Name,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Get the help language to launch
            string locale = Util.GetLocaleInstalled();
            locale = locale.ToLower();
            // Only the first two letters pick the folder, so the locale string needs at least two
            // characters. ja and zh map to ja-jp and zh-cn, and en, de, es and fr keep the two
            // letters. Example: fr-CA opens the fr folder.
            string twoLetterLocale = locale.Substring(0, 2);
            switch (twoLetterLocale)
            {
                case "ja":
                    locale = "ja-jp";
                    break;
                case "zh":
                    locale = "zh-cn";
                    break;
                case "en":
                case "de":
                case "es":
                case "fr":
                    locale = twoLetterLocale;
                    break;
                // Don't have Help content for this UI culture, so force en-US
                default:
                    locale = "en";
                    break;
            }

            string helpUrl = null;
            string localeSubfolder = locale;

            // Example: base B, locale de and page p give B/de/index.html#p with the TOC, or B/de/p
            // without it.
            if (showTOC)
                helpUrl = E3Environment.BaseHelpUrl + "/" + localeSubfolder + "/index.html#" + helpPage;
            else
                helpUrl = E3Environment.BaseHelpUrl + "/" + localeSubfolder + "/" + helpPage;

            // For file URLs with a page name, index.html# is dropped so the page file opens
            // directly; B/de/index.html#p becomes B/de/p. An empty page keeps index.html#.
            if (helpUrl.ToLower().StartsWith("file") && !helpUrl.EndsWith("index.html#"))
            {
                helpUrl = helpUrl.Replace("index.html#", "");
            }

            Util.OpenUrl(helpUrl);
        }

        public static string DefaultBasemap 
        { 
            get 
            {
                try
                {
                    // Any failure in the lookup falls through to the bare file name.
                    return BasemapInfo.GetInstalledBasemapInfoFromFilename("basemap0.nmf").FullPath;
                }
                catch
                {
                }
                // This return value is a last resort.  Control flow will likely not reach here.
                return @"basemap0.nmf";
            } 
        }


        private static string FirstCharToUpper(string input)
        {
            // Needs a non-empty input, since Substring(0, 1) requires one character.
            string firstChar = input.Substring(0, 1);
            return firstChar.ToUpper() + input.Remove(0, 1);
        }

        public static string DefaultMap
        {
            get
            {
                // Creates the documents folder first, so the returned path can be saved to
                // directly.
                string mapLocation = E3Environment.DefaultMapLocation;
                if (!Directory.Exists(mapLocation))
                    Directory.CreateDirectory(mapLocation);

                return Path.Combine(mapLocation, Properties.Resources.DefaultMapName + ".nmf");
            }
        }

        public static Symbol DefaultFindSymbol
        {
            get { return Symbol.Marker.Stickpin.White; }
        }

        public static Symbol GetDefaultSymbol(SymbolType type)
        {
            switch (type)
            {
                case SymbolType.Marker:
                    return Symbol.Marker.Stickpin.Orange;

                case SymbolType.Line:
                    return Symbol.Line.Solid.Yellow;

                case SymbolType.Fill:
                    return Symbol.Fill.Solid.Yellow;
            }

            // Any other symbol type returns null.
            return null;
        }
        /// <summary>
        /// Markers match the defaults, but lines and fills are red instead of yellow; other types
        /// return null.
        /// </summary>
        public static Symbol GetNoteSymbol(SymbolType type)
        {
            switch (type)
            {
                case SymbolType.Marker:
                    return Symbol.Marker.Stickpin.Orange;

                case SymbolType.Line:
                    return Symbol.Line.Solid.Red;

                case SymbolType.Fill:
                    return Symbol.Fill.Solid.Red;
            }

            return null;
        }

        /// <summary>
        /// Defaults to 3 when unset.
        /// </summary>
        public static int BalloonDuration { get { return ReadSettingsValue("BalloonDuration", 3); } set { E3Environment.Settings.WriteValue("BalloonDuration", value); } }
        /// <summary>
        /// Local, non-roaming per-user folder created if missing; AddressLocators and
        /// AddInsCacheFolder build on it.
        /// </summary>
        public static string AppDataDirectory
        {
            get
            {
                string appDataDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                appDataDir = System.IO.Path.Combine(appDataDir, "ESRI");
                appDataDir = System.IO.Path.Combine(appDataDir, "ArcGIS Explorer");
                if (!Directory.Exists(appDataDir))
                {
                    Directory.CreateDirectory(appDataDir);
                }

                return appDataDir;
            }
        }

        /// <summary>
        /// Roaming counterpart, used by the add-in and GP tool folders.
        /// </summary>
        public static string AppDataRoamingDirectory
        {
            get
            {
                string appDataDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                appDataDir = System.IO.Path.Combine(appDataDir, "ESRI");
                appDataDir = System.IO.Path.Combine(appDataDir, "ArcGIS Explorer");
                if (!System.IO.Directory.Exists(appDataDir))
                {
                    System.IO.Directory.CreateDirectory(appDataDir);
                }

                return appDataDir;
            }
        }
        public static string AddInsCacheFolder
        {
            get
            {
                return System.IO.Path.Combine(E3Environment.AppDataDirectory, "AddIns");
            }
        }

        public static string AddInsEAZFolder
        {
            get
            {
                return System.IO.Path.Combine(E3Environment.AppDataRoamingDirectory, "AddIns");
            }
        }

        public static string AddInsGPToolsFolder
        {
            get
            {
                // GPTools sits inside the same roaming AddIns folder that AddInsEAZFolder returns.
                return System.IO.Path.Combine(E3Environment.AppDataRoamingDirectory, @"AddIns\GPTools");
            }
        }

        public static bool AnimateOnOpen
        {
            get { return ReadSettingsValue("AnimateOnOpen", false); }
            set { E3Environment.Settings.WriteValue("AnimateOnOpen", value); }
        }

        public static bool NavigateOnAdd
        {
            get { return ReadSettingsValue("NavigateOnAdd", true); }
            set { E3Environment.Settings.WriteValue("NavigateOnAdd", value); }
        }
        public static int MaxImageOverlaySize
        {
            get { return ReadSettingsValue("MaxImageOverlaySize", 2048); }
            set { E3Environment.Settings.WriteValue("MaxImageOverlaySize", value); }
        }
        
        /// <summary>
        /// Byte size of a square image at 32 bits per pixel, computed as side × side × 32 / 8. With
        /// the default 2048 this is 2048 × 2048 × 4 = 16,777,216. The product is computed in int
        /// before dividing, so sides of 8192 or more exceed int range.
        /// </summary>
        public static int MaxImageOverlayFileSize { get { return (MaxImageOverlaySize * MaxImageOverlaySize * 32) / 8; } }
        public static double DefaultNavigationSpeed { get { return 0.01; } }

        public static bool SingleLayerTransparency
        {
            // Stored under the key TransparentSingleLayer, which differs from the property name.
            get { return ReadSettingsValue("TransparentSingleLayer", true); }
            set { E3Environment.Settings.WriteValue("TransparentSingleLayer", value); }
        }

        public static bool EditPopupAfterAddingNote
        {
            get { return ReadSettingsValue("EditPopupAfterAddingNote", true); }
            set { E3Environment.Settings.WriteValue("EditPopupAfterAddingNote", value); }
        }

        public static int PresentationPenColor
        {
            // Stored as a packed ARGB int; the default is yellow's ARGB value.
            get { return ReadSettingsValue("PresentationPenColor", System.Drawing.Color.Yellow.ToArgb()); }
            set { E3Environment.Settings.WriteValue("PresentationPenColor", value); }
        }

        public static int PresentationPenLineWidth
        {
            get { return ReadSettingsValue("PresentationPenLineWidth", 1); }
            set { E3Environment.Settings.WriteValue("PresentationPenLineWidth", value); }
        }

        /// <summary>
        /// Plain in-memory holder, not written to settings.
        /// </summary>
        public static object TextNoteFontComboBox { get; set; }
    }

}
