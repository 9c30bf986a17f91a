/*
 * Keeps two style collections, system and user, each read from a Styles.xml in its own folder, and
 * decides which single style is the default. Load reads whichever files exist, makes sure at least
 * one system style is present and then marks the default from the saved setting. Save writes only
 * the user collection back. SetDefaultStyle and Load both go through ValidateStyles, which sets
 * each style's UserStyle and Default flags and keeps Settings.Default.defaultStyleName in step
 * with them.
 */
using System;
using System.Xml;

using ESRI.ArcGIS.ReportWriter.Core.Properties;


namespace ESRI.ArcGIS.ReportWriter.Core.Styles
{
    internal class ReportStylesManager
    {
        /// <summary>
        /// Replaced by the deserialized collection during Load, so a reference taken from
        /// SystemStyles before Load keeps pointing to the old object.
        /// </summary>
        private ReportStyles systemStyles;

        private ReportStyles userStyles;

        private const String stylesFile = "Styles.xml";

        private String systemStylesPath;

        private String userStylesPath;


        public ReportStylesManager()
        {
            this.systemStyles = new ReportStyles();
            this.userStyles = new ReportStyles();

            // The folder values are joined to the file name by plain concatenation, so they must
            // already end with a path separator.
            this.systemStylesPath = Globals.SystemStylesFolder + ReportStylesManager.stylesFile;
            this.userStylesPath = Globals.UserStylesFolder + ReportStylesManager.stylesFile;
        }


        public override string ToString()
        {
            return Resources.styleReportStylesMgr;
        }

        public ReportStyles SystemStyles
        {
            get
            {
                return this.systemStyles;
            }
        }

        public ReportStyles UserStyles
        {
            get
            {
                return this.userStyles;
            }
        }


        public void SetDefaultStyle(String name)
        {
            // With fail set, a name that matches nothing returns false after ValidateStyles has
            // already cleared every Default flag. The second call restores the flags and the
            // fallback from the saved name. Settings are saved in both cases because
            // ValidateStyles changes them only in memory.
            if (!ValidateStyles(name, true))
                ValidateStyles(Settings.Default.defaultStyleName, false);
            Settings.Default.Save();
        }

        public bool Load()
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.IgnoreWhitespace = true;
            readerSettings.IgnoreComments = true;

            // Reading happens only when the file exists. Otherwise the collection keeps what it
            // held, which on the first Load is the empty collection from the constructor.
            if (System.IO.File.Exists(this.systemStylesPath))
            {
                systemStyles.Styles.Clear();
                using (XmlReader reader = XmlReader.Create(this.systemStylesPath, readerSettings))
                {
                    systemStyles = ReportStyles.Deserialize(reader);
                    
                    // Covers a file that parses but holds no styles.
                    if (systemStyles.Count == 0)
                    {
                        systemStyles.Styles.Add(new ReportStyle());  // create default style
                    }
                }
            }
            // Covers a missing system file, so after Load there is at least one system style to
            // fall back on as the default.
            if (systemStyles.Styles.Count == 0)
            {
                systemStyles.Styles.Add(new ReportStyle());  // create default style
            }

            // User styles may stay empty; no default style is added for them.
            if (System.IO.File.Exists(this.userStylesPath))
            {
                userStyles.Styles.Clear();
                using (XmlReader reader = XmlReader.Create(this.userStylesPath, readerSettings))
                {
                    userStyles = ReportStyles.Deserialize(reader);
                }
            }

            // Runs after both collections are in place, so a saved name can match a user style and
            // every style gets its UserStyle flag. The setting it may change is not saved here.
            // Reader and parse exceptions are not caught, so Load either throws or returns true.
            ValidateStyles(Settings.Default.defaultStyleName, false);
            return true;
        }

        public bool Save()
        {
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.IndentChars = "\t";
            
            try
            {
                // Only the user collection is written; this class never writes the system file.
                // Any exception while creating or writing the file becomes a false result.
                XmlWriter xmlWriter = XmlWriter.Create(this.userStylesPath, writerSettings);
                if (xmlWriter != null)
                {
                    using (xmlWriter)
                    {
                        this.userStyles.Serialize(xmlWriter);
                        xmlWriter.Flush();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Walks system styles first and then user styles. The first style whose name matches
        /// keeps the flag and every other one is cleared. With two
        /// matching names, the system style wins. With fail set and no match, returns false and
        /// leaves the saved name unchanged. Otherwise it falls back to the first system style, then
        /// the first user style, then an empty name.
        /// </summary>
        private bool ValidateStyles(String defaultStyleName, bool fail)
        {
            bool found = false;
            foreach (ReportStyle style in systemStyles)
            {
                // Reset on every pass, so the flag reflects which collection the style currently
                // sits in.
                style.UserStyle = false;
                style.Default = (style.Name == defaultStyleName);

                if (!found && style.Default)
                    found = true;
                else if (style.Default)
                    style.Default = false;
            }
            foreach (ReportStyle style in userStyles)
            {
                style.UserStyle = true;
                style.Default = (style.Name == defaultStyleName);

                if (!found && style.Default)
                    found = true;
                else if (style.Default)
                    style.Default = false;
            }

            if (!found)
            {
                if (fail)
                    return false;

                if (systemStyles.Count > 0)
                {
                    systemStyles[0].Default = true;
                    Settings.Default.defaultStyleName = systemStyles[0].Name;
                }
                else if (userStyles.Count > 0)
                {
                    userStyles[0].Default = true;
                    Settings.Default.defaultStyleName = userStyles[0].Name;
                }
                else
                {
                    // Reached only when both collections are empty; no style then carries the
                    // Default flag.
                    Settings.Default.defaultStyleName = "";
                }
            }
            else
            {
                // Stores the matched name, which is how a name passed to SetDefaultStyle reaches
                // the settings.
                Settings.Default.defaultStyleName = defaultStyleName;
            }

            return true;
        }

    }
}
