// Written from its callers.
using System;
using System.IO;
using System.Net;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Reads the map configuration from a XAML file on disk or at a URL.
    /// </summary>
    public class FileConfigurationProvider : ConfigurationProvider
    {
        public DataFile ConfigurationFile { get; set; }

        /// <summary>
        /// This runs synchronously on the calling thread. The completed or failed event fires
        /// before the method returns, each carrying userState. A missing path, a read or download
        /// error, a XAML parse error and a non-UserControl root are all reported through
        /// GetConfigurationFailed.
        /// </summary>
        public override void GetConfigurationAsync(object userState)
        {
            try
            {
                if (ConfigurationFile == null || string.IsNullOrEmpty(ConfigurationFile.Path))
                    throw new InvalidOperationException("No configuration file is set.");

                string xaml;
                if (ConfigurationFile.IsUrl)
                {
                    using (var client = new WebClient())
                        xaml = client.DownloadString(ConfigurationFile.Path);
                }
                else
                {
                    xaml = File.ReadAllText(ConfigurationFile.Path);
                }

                // The parsed root must itself be a UserControl. Any other root element is rejected
                // as invalid data.
                var configuration = XamlReader.Parse(xaml) as UserControl;
                if (configuration == null)
                    throw new InvalidDataException("The configuration file holds no map configuration.");

                // This call is inside the try, so an exception thrown by a
                // GetConfigurationCompleted handler is caught. It is then also reported through
                // GetConfigurationFailed.
                OnGetConfigurationCompleted(new GetConfigurationCompletedEventArgs { Configuration = configuration, UserState = userState });
            }
            catch (Exception ex)
            {
                OnGetConfigurationFailed(new ExceptionEventArgs(ex, userState));
            }
        }
    }
}
