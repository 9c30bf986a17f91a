// Written from its callers.
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Hands a map configuration (a UserControl whose content is the map) to the map control. This
    /// default provider has no configuration source of its own: it reports a failure, and the map
    /// control then builds its fallback map.
    /// </summary>
    public class ConfigurationProvider
    {
        public event EventHandler<GetConfigurationCompletedEventArgs> GetConfigurationCompleted;

        public event EventHandler<ExceptionEventArgs> GetConfigurationFailed;

        /// <summary>
        /// The default map configuration: the embedded DefaultMapConfiguration.xaml when the assembly carries one,
        /// else an empty map.
        /// </summary>
        public static string getDefaultConfigurationFromEmbeddedResource()
        {
            var assembly = typeof(ConfigurationProvider).Assembly;
            using (var stream = assembly.GetManifestResourceStream("ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Embedded.DefaultMapConfiguration.xaml"))
            {
                if (stream != null)
                    using (var reader = new System.IO.StreamReader(stream))
                        return reader.ReadToEnd();
            }
            return "<UserControl xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:esri=\"http://schemas.esri.com/arcgis/client/2009\"><esri:Map /></UserControl>";
        }

        public virtual void GetConfigurationAsync(object userState)
        {
            OnGetConfigurationFailed(new ExceptionEventArgs(new InvalidOperationException("No map configuration is available."), userState));
        }

        protected virtual void OnGetConfigurationCompleted(GetConfigurationCompletedEventArgs args)
        {
            var handler = GetConfigurationCompleted;
            if (handler != null)
                handler(this, args);
        }

        protected virtual void OnGetConfigurationFailed(ExceptionEventArgs args)
        {
            var handler = GetConfigurationFailed;
            if (handler != null)
                handler(this, args);
        }
    }
}
