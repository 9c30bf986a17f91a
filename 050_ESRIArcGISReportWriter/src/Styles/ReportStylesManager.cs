using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Styles
{
    /// <summary>
    /// Manages loading the styles from the Styles.xml file
    /// </summary>
    internal class ReportStylesManager
    {
        #region Private Members
        private ReportStyles systemStyles;
        private ReportStyles userStyles;
        private const string stylesFile = "Styles.xml";
        private string systemStylesPath;
        private string userStylesPath;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of <see cref="ReportStylesManager"/> class
        /// </summary>
        public ReportStylesManager()
        {
            systemStyles = new ReportStyles();
            userStyles = new ReportStyles();
            // Plain concatenation, so each folder value must already end with a path separator or
            // the file name is joined onto the folder name.
            systemStylesPath = Globals.SystemStylesFolder + stylesFile;
            userStylesPath = Globals.UserStylesFolder + stylesFile;
        } 
        #endregion

        #region Public Overrides
        /// <summary>
        /// Gets the string representation of the <see cref="ReportStylesManager"/> class
        /// </summary>
        /// <returns>Class as string</returns>
        public override string ToString()
        {
            return Resources.styleReportStylesMgr;
        } 
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the system report styles of the report
        /// </summary>
        public ReportStyles SystemStyles
        {
            get
            {
                return systemStyles;
            }
        }


        /// <summary>
        /// Gets the user report styles of the report
        /// </summary>
        public ReportStyles UserStyles
        {
            get
            {
                return userStyles;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Loads the report styles
        /// </summary>
        public void Load()
        {
            // Load system styles.
            if (File.Exists(systemStylesPath))
            {
                // Clearing here changes nothing visible, because the next step replaces the whole
                // object with the deserialized one.
                systemStyles.Styles.Clear();
                using (FileStream fStream =
                    new FileStream(systemStylesPath, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer serializer =
                        new XmlSerializer(typeof(ReportStyles));
                    // An unreadable or malformed file throws out of Load; only a null result is
                    // caught below.
                    systemStyles = (ReportStyles)serializer.Deserialize(fStream);
                    if (systemStyles == null)
                    {
                        systemStyles = new ReportStyles();
                    }

                    // if no system styles, add a default style
                    if (systemStyles.Count == 0)
                    {
                        // A file that exists but holds no styles still leaves exactly one default
                        // style.
                        systemStyles.Styles.Add(new ReportStyle());
                    }
                }
            }

            // Need one report style, so buiuld it in code if necessary
            if (systemStyles.Styles.Count == 0)
            {
                systemStyles.Styles.Add(new ReportStyle());
            }

            // Load User Styles
            if (File.Exists(userStylesPath))
            {
                // The user file may be absent or empty; unlike system styles, no placeholder style
                // is added.
                userStyles.Styles.Clear();
                using (FileStream fStream =
                    new FileStream(userStylesPath, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer serializer =
                        new XmlSerializer(typeof(ReportStyles));
                    userStyles = (ReportStyles)serializer.Deserialize(fStream);
                    if (userStyles == null)
                    {
                        userStyles = new ReportStyles();
                    }
                }
            }
            // Validate Styles
            ValidateStyles();
        }

        /// <summary>
        /// Saves the report styles
        /// </summary>
        public void Save()
        {
            XmlWriterSettings writeSettings = new XmlWriterSettings();
            writeSettings.Indent = true;
            writeSettings.IndentChars = "\t";
            try
            {
                // Only user styles are written; system styles are never saved back by this class.
                using (XmlWriter writer = XmlWriter.Create(userStylesPath, writeSettings))
                {
                    if (writer != null)
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(ReportStyles));
                        serializer.Serialize(writer, userStyles);
                        writer.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                // Save failures are shown to the user and swallowed, so callers cannot tell
                // whether the write succeeded.
                string msg = string.Format(Resources.styleReportStylesErrorSaveFmt,
                    Resources.styleReportStylesUser, ex.Message);
                MessageBox.Show(msg);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Makes sure a default style is defined
        /// </summary>
        private void ValidateStyles()
        {
            // Set once the first default is seen; any later style marked default is then cleared,
            // so at most one default survives.
            bool bDefault = false;
            // Set the property in case no settings found in file
            string defaultStyleName = Properties.Settings.Default.defaultStyleName;

            // make sure that only one style is the default and that
            // it is the style specified in settings
            foreach (ReportStyle style in systemStyles)
            {
                // Order matters: system styles are scanned first, so a system style wins over a
                // user style when both are marked default.
                style.UserStyle = false;
                // The style named in settings is marked default, but if an earlier style was
                // already default this one is cleared again in the same pass.
                if (style.Name == defaultStyleName)
                {
                    style.Default = true;
                }

                if (!bDefault && style.Default)
                {
                    bDefault = true;
                }
                else if (style.Default)
                {
                    style.Default = false;
                }
            }
            foreach (ReportStyle style in userStyles)
            {
                style.UserStyle = true;
                if (style.Name == defaultStyleName)
                {
                    style.Default = true;
                }

                if (!bDefault && style.Default)
                {
                    bDefault = true;
                }
                else if (style.Default)
                {
                    style.Default = false;
                }
            }

            // No default style found, make first style in list default
            if (!bDefault)
            {
                // System styles are never empty after Load, so this branch assigns the first
                // system style and the user branch only runs if ValidateStyles is reached another
                // way.
                if (systemStyles.Count > 0)
                {
                    systemStyles[0].Default = true;
                    Properties.Settings.Default.defaultStyleName =
                        systemStyles[0].Name;
                }
                else if (userStyles.Count > 0)
                {
                    userStyles[0].Default = true;
                    Properties.Settings.Default.defaultStyleName =
                        userStyles[0].Name;
                }
                else
                {
                    // Clearing the name keeps settings from pointing at a style that does not
                    // exist.
                    Properties.Settings.Default.defaultStyleName = "";
                }

            }
        } 
        #endregion
    }
}
