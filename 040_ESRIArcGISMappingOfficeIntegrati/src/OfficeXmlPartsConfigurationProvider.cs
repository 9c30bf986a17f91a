/*
 * Configuration provider that builds the map configuration from a XAML string held in
 * MapConfiguration. When that string is empty it lets the base class load
 * config\DefaultConfiguration.xml from under the application base directory. If parsing or raising
 * completion throws, the override of OnGetConfigurationFailed asks a new ConfigurationProvider for
 * a configuration and forwards its result through the base handlers.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class OfficeXmlPartsConfigurationProvider : RelativePathFileConfigurationProvider
    {
        /// <summary>
        /// XAML markup for the map. Null or empty selects the file-based path.
        /// </summary>
        public string MapConfiguration { get; set; }

        public OfficeXmlPartsConfigurationProvider()
            : base("config\\DefaultConfiguration.xml")
        {
        }

        public override void GetConfigurationAsync(object userState)
        {
            if (string.IsNullOrEmpty(MapConfiguration))
            {
                //call base  thing if we don't make our own map from office info
                base.GetConfigurationAsync(userState);
                return;
            }

            object configuration = null;
            try
            {
                configuration = System.Windows.Markup.XamlReader.Parse(MapConfiguration);
                // Completion is raised synchronously on the calling thread. If the parsed root is
                // not a UserControl, Configuration is null.
                this.OnGetConfigurationCompleted(new GetConfigurationCompletedEventArgs()
                    {
                        Configuration = configuration as System.Windows.Controls.UserControl, 
                        UserState = userState
                    });
            }
            catch (Exception ex)
            {
                OnGetConfigurationFailed(new ExceptionEventArgs { Exception = ex });
            }
        }

        protected override void OnGetConfigurationFailed(ExceptionEventArgs args)
        {
            ConfigurationProvider getter = new ConfigurationProvider();
            getter.GetConfigurationCompleted += (o, e) =>
                {
                    base.OnGetConfigurationCompleted(e);
                };
            getter.GetConfigurationFailed += (o, e) =>
                {
                    // Calls base, so a failure of the fallback is reported instead of re-entering
                    // this override and starting another fallback.
                    base.OnGetConfigurationFailed(e);
                };
            getter.GetConfigurationAsync(args.UserState);
        }
    }
}
