/*
 * Checks how the add-in core reconciles its installed config with the user's copy when loading.
 * The installed file sits beside the core assembly and the user's copy sits under XDG_CONFIG_HOME
 * in "ArcGIS Maps". Values are read only after LoadConfig has run.
 */
using System;
using System.IO;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Tests
{
    // The add-in core's helper (040), not 043's of the same name.
    using AppConfigHelper = ESRI.ArcGIS.Mapping.OfficeIntegration.Core.AppConfigHelper;
    using ApplicationSettings = ESRI.ArcGIS.Mapping.OfficeIntegration.Core.ApplicationSettings;

    // A new add-in version upgrades the user's settings file from the installed one; a forced update
    // replaces the user's values only when the installed file is newer than the user's last update.
    public class SettingsUpgradeTests
    {
        /// <summary>
        /// The name only picks the two config files, both of which are named AddIn plus ".config".
        /// </summary>
        private const string AddIn = "SettingsUpgradeTest.dll";

        [Fact]
        public void AForcedUpdateOlderThanTheUsersLastUpdateKeepsTheUsersValues()
        {
            string home = Path.Combine(Path.GetTempPath(), "settings-upgrade-" + Guid.NewGuid().ToString("N"));
            string userFile = Path.Combine(home, "ArcGIS Maps", AddIn + ".config");
            // The installed file is written into the core assembly's own folder, which is why the
            // finally block deletes it.
            string setupFile = Path.Combine(Path.GetDirectoryName(new Uri(typeof(AppConfigHelper).Assembly.CodeBase).LocalPath), AddIn + ".config");
            string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(userFile));
                // The installed file carries a higher version and asks for a forced update, but
                // its LastAppConfigUpdate is earlier than the user's.
                File.WriteAllText(setupFile, Settings("Version", "9.9", "ForceUserAppConfigUpdate", "true", "LastAppConfigUpdate", "01/01/2015 00:00:00"));
                // The user's version is lower, so an upgrade applies; because the user's last
                // update is later, the forced update keeps this ArcGISConnection.
                File.WriteAllText(userFile, Settings("Version", "0.1", "LastAppConfigUpdate", "01/01/2020 00:00:00", "ArcGISConnection", "http://127.0.0.1/portal"));
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);

                AppConfigHelper.LoadConfig(AddIn);

                Assert.Equal("http://127.0.0.1/portal", AppConfigHelper.GetValue("ArcGISConnection"));
                // ApplicationSettings.Instance shows the same loaded value as GetValue.
                Assert.Equal("http://127.0.0.1/portal", ApplicationSettings.Instance.ArcGISConnection);
            }
            finally
            {
                // The environment variable and both files are restored or removed so that later
                // tests start from the original state.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
                File.Delete(setupFile);
                Directory.Delete(home, true);
            }
        }

        /// <summary>
        /// Takes keys and values alternately, so the array must hold an even number of items; ("A",
        /// "1") gives one add element with key A and value 1.
        /// </summary>
        private static string Settings(params string[] keysAndValues)
        {
            string adds = "";
            for (int i = 0; i < keysAndValues.Length; i += 2)
                adds += string.Format("<add key=\"{0}\" value=\"{1}\" />", keysAndValues[i], keysAndValues[i + 1]);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" + adds + "</appSettings></configuration>";
        }
    }
}
