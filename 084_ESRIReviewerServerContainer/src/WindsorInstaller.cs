/*
 * Registers the container's default implementations with Castle Windsor: CfgManager for
 * configuration and AllAGSLog for logging. As a result, resolved loggers send every level to the
 * ArcGIS server log.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Container.ConfigurationManager;
using ESRI.ReviewerServer.Container.Logging.LogCombos;

namespace ESRI.ReviewerServer.Container
{
    public class WindsorInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            container.Register(
                Component.For<IConfigurationManagerModule>()
                .ImplementedBy<CfgManager>()
                );

            // Choosing a different LogCombos class here changes the level filter and the sink
            // together.
            container.Register(
                Component.For<ILoggerModule>()
                .ImplementedBy<AllAGSLog>()
                );
        }
    }
}
