/*
 * File configuration provider whose file path is the given relative path joined to the application
 * domain's base directory; for example, config\x.xml is resolved inside that directory.
 */
using System;
using System.IO;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class RelativePathFileConfigurationProvider : FileConfigurationProvider
    {
        public RelativePathFileConfigurationProvider(string relativePath)
            : base()
        {

            // Path.Combine returns relativePath unchanged if it is already rooted.
            string directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            if (!string.IsNullOrEmpty(directory))
            {
                ConfigurationFile = new DataFile
                {
                    IsUrl = false,
                    Path = directory
                };
            }
        }
    }
}
