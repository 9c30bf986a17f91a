/*
 * Helpers that feed Windsor XML configuration into a container and load the configuration
 * manager's tables from a folder. The bootstrap XML comes from a resource embedded in this
 * assembly. WindsorLoad reads XML stored under a key in the configuration manager's tables and
 * installs it.
 */
using System;
using System.IO;
using System.Linq;
using Castle.Core.Resource;
using Castle.Windsor;
using Castle.Windsor.Installer;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using System.Reflection;

namespace ESRI.ReviewerServer.Container
{
    public static class ConfigUtilities
    {
        public static void InstallFromBootstrapEmbedded(IWindsorContainer container, string bootstrapFilename)
        {
            var assembly = Assembly.GetExecutingAssembly();

            // The match is on the end of the name, because manifest resource names carry a
            // namespace prefix before the file name. If several names match, the first one is
            // used.
            var resourceName =
                assembly.GetManifestResourceNames()
                        .FirstOrDefault(manifestResourceName => manifestResourceName.EndsWith(bootstrapFilename));
            if (string.IsNullOrEmpty(resourceName))
            {
                throw new ReviewerServerException(-1, "Could not find the embedded configuration file " + bootstrapFilename);
            }

            using (System.IO.Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new ReviewerServerException(-1, "Could not read the embedded configuration file " + bootstrapFilename);
                }

                // The whole resource is read into a string and wrapped as an XML resource for
                // Windsor's FromXml installer.
                using (var xml = new XMLStringReaderResource(new StreamReader(stream).ReadToEnd()))
                {
                    container.Install(Configuration.FromXml(xml));
                }
            }
        }

        /// <summary>
        /// A missing folder throws even when configManager is null. A null manager is skipped
        /// without any error.
        /// </summary>
        public static void LoadConfigurationManager(IConfigurationManagerModule configManager, string configFolder)
        {
            if (!Directory.Exists(configFolder))
                throw new DirectoryNotFoundException("Configuration directory not found: " + configFolder);

            if (configManager != null)
                configManager.Load(configFolder);
        }

        /// <summary>
        /// Every table that contains configKey has its XML installed, one table after another, so
        /// one key can contribute components from several tables. Tables that contain the key with
        /// a null value are skipped.
        /// </summary>
        public static void WindsorLoad(IConfigurationManagerModule configMgr, string configKey, IWindsorContainer windsorContainer)
        {
            string configXml;
            foreach (var tableName in configMgr.GetAllTableNames())
            {
                if(configMgr.GetAllKeys(tableName).Contains(configKey))
                {
                    configXml = configMgr.GetValueFromTable(tableName, configKey);
                    if (configXml != null)
                    {
                        using (var xml = new XMLStringReaderResource(configXml))
                        {
                            windsorContainer.Install(Configuration.FromXml(xml));
                        }
                    }
                }
            }          
        }
    }
}
