using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace LocaleHelper
{
    /// <summary>
    /// Module to allow for overriding the current culture via an xml file in the binaries folder.
    /// This supports the pseudo-localization process.
    /// </summary>
    public static class LocaleHelper
    {
        /// <summary>
        /// The relative filename of the file containing the custom locale.
        /// </summary>
        private const string _localeSettingsFilename = "LocaleSettings.xml";

        /// <summary>
        /// Read Current UICulture from file located in the application's bin folder and change CurrentUICulture if it is different from what is specified.
        /// </summary>
        /// <returns>The CustomUICultureLCID element's value from the locale settings file or 0 if the file read or element extraction could not
        /// be successfully processed.</returns>
        public static int ReadCustomUICultureFromFile()
        {
            // Returns the LCID read from LocaleSettings.xml, or 0 when the file cannot be loaded
            // or the element is missing or not an integer.
            int currentUICultureLCID = CultureInfo.CurrentUICulture.LCID;
            XElement settingsElement;
            int customUICultureLCID = 0;

            // Load the Locale settings file.
            try
            {
                // The relative name resolves against the process working directory, which is
                // normally the application folder.
                settingsElement = XElement.Load(_localeSettingsFilename);
            }
            catch (Exception)
            {
                Console.WriteLine("Could not open locale settings file {0} in application's bin folder.", _localeSettingsFilename);
                Console.WriteLine("CurrentUICulture remains as {0} ({1}).", CultureInfo.CurrentUICulture.Name, CultureInfo.CurrentUICulture.LCID);
                return 0;
            }

            // Extract the CustomUICultureLCID element's value from the Locale settings file.
            try
            {
                string customUICultureLCIDString = settingsElement.Element("CustomUICultureLCID").Value;
                customUICultureLCIDString = customUICultureLCIDString.Trim();
                customUICultureLCID = int.Parse(customUICultureLCIDString);

                // Change CurrentUICulture if it is different from what was specified in the file.
                if (customUICultureLCID != currentUICultureLCID)
                {
                    // Only the calling thread's UI culture changes, and CurrentCulture is left as
                    // is; call this on the UI thread before resources are loaded.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(customUICultureLCID, true);

                    Console.WriteLine("Read a CustomUICultureLCID from locale settings file {0} in application's bin folder.", _localeSettingsFilename);
                    Console.WriteLine("CustomUICulture has been changed to {0} {1}.", CultureInfo.CurrentUICulture.Name, CultureInfo.CurrentUICulture.LCID);
                    Console.WriteLine("CurrentCulture is {0}.", CultureInfo.CurrentCulture.Name);
                    Console.WriteLine("CurrentUICulture is {0}.", CultureInfo.CurrentUICulture.Name);
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Could not find/change CustomUICultureLCID element in the locale settings file: {0}.", _localeSettingsFilename);
                Console.WriteLine("CurrentUICulture remains as {0} ({1}).", CultureInfo.CurrentUICulture.Name, CultureInfo.CurrentUICulture.LCID);
                return 0;
            }

            // The file's value is returned even when it already matched the current UI culture and
            // nothing was changed.
            return customUICultureLCID;
        }
    }
}
