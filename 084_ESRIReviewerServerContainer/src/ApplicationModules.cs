/*
 * Builds and owns the Castle Windsor container that holds the Reviewer Server modules for one
 * extension instance. The constructor installs the base installer and an embedded bootstrap XML
 * chosen by the extension name, then resolves the configuration and logging modules. It then runs
 * three steps in a fixed order: it loads configuration tables from disk, resolves and configures
 * the service modules and REST and SOAP mediators, and registers the exception-logging
 * interceptor. Callers read the resolved modules and mediators through the properties. Dispose
 * releases the batch validation module first and then the container.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using ESRI.ReviewerServer.Framework.Engine.Container;
using ESRI.ReviewerServer.Framework.Utils;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ReviewerServer.Container
{
    public sealed class ApplicationModules : IDisposable
    {
        /// <summary>
        /// These three name constants are not read anywhere in this class.
        /// </summary>
        private const string RESTMEDIATORS = "RestMediators";
        private const string SOAPMEDIATORS = "SoapMediators";
        private const string SERVICEMODULES = "ServiceModules";

        /// <summary>
        /// The only container for this instance. Every resolved module and mediator comes from it,
        /// and Dispose(true) sets it to null after disposing it.
        /// </summary>
        private IWindsorContainer _windsorContainer;

        internal ApplicationModules(IPropertySet props, string soeName, string serverObjectConfigurationName,
            string serverObjectTypeName, IWorkspace reviewerWorkspace)
        {
            try
            {
                // The base installer runs before the bootstrap XML is installed.
                _windsorContainer = new WindsorContainer();
                _windsorContainer.Install(new WindsorInstaller());

                // The resource is found by suffix. For example, soeName "DataReviewerServer" looks
                // for a resource ending in "bootstrap.DataReviewerServer.xml".
                ConfigUtilities.InstallFromBootstrapEmbedded(_windsorContainer, bootstrapFilename: "bootstrap." + soeName + ".xml");

                ConfigurationModule = _windsorContainer.Resolve<IConfigurationManagerModule>();
                LoggingModule = _windsorContainer.Resolve<ILoggerModule>();

                LoggingModule.Log(ReviewerLogLevel.Info, "Configuration Manager and Logging Module successfuly instantiated");
            }
            catch (Exception e)
            {
                // LoggingModule may not exist yet at this point, so the error goes straight to the
                // ArcGIS server log.
                var logger = new ArcGIS.SOESupport.ServerLogger();
                var msg = new StringBuilder("Exception encountered while instantiating DRS Server Object Extension: ");
                msg.Append(e.Message).Append("\n").Append(e.StackTrace);
                logger.LogMessage(ESRI.ArcGIS.SOESupport.ServerLogger.msgType.debug, "ApplicationConfig", 0, msg.ToString());
                if (e.InnerException != null)
                {
                    logger.LogMessage(ESRI.ArcGIS.SOESupport.ServerLogger.msgType.debug, "ApplicationConfig", 0, "Inner Exception: " + e.InnerException.Message + ".\n" + e.InnerException.StackTrace);
                }
                // Every failure in container setup reaches the caller as an ApplicationException,
                // with the original exception kept as the inner exception.
                throw new ApplicationException(
                    "Exception encountered while instantiating DRS Server Object Extension.", e);
            }

            // These steps need LoggingModule, which is set only in the try block above. They run
            // in this order so that configuration is loaded before the modules are configured, and
            // the interceptor selector is added only after all modules and mediators are resolved.
            LoadConfigurationTables();
            LoadRestMediatorAndServiceModule(props, serverObjectConfigurationName, serverObjectTypeName, reviewerWorkspace);
            LoadInterceptors();
        }

        public ILoggerModule LoggingModule { get; private set; }

        private IConfigurationManagerModule ConfigurationModule { get; set; }

        private IEnumerable<IServiceModule> ServiceModules { get; set; }
        
        /// <summary>
        /// This property can be set from outside. Dispose(true) clears it.
        /// </summary>
        public IEnumerable<IRestMediator<RestResource>> RestMediators { get; set; }

        public IEnumerable<ISoapMediator> SoapMediators { get; set; }

        internal IBrowserServiceModule BrowserServiceModule
        {
            // This returns null if no module is named "ReviewerBrowser" or if the module with that
            // name does not implement IBrowserServiceModule.
            get { return ServiceModules.FirstOrDefault(s => s.Name == "ReviewerBrowser") as IBrowserServiceModule; }
        }

        internal IDashboardServiceModule DashboardServiceModule
        {
            get { return ServiceModules.FirstOrDefault(s => s.Name == "ReviewerDashboard") as IDashboardServiceModule; }
        }

        public void Dispose()
        {
            // The batch validation module is disposed by this class before the container is
            // disposed. The lookup works the same way as the browser and dashboard properties.
            var batchValidation =
                 ServiceModules.FirstOrDefault(s => s.Name == "BatchValidation") as IBatchValidationServiceModule;
            if (batchValidation != null)
            {
                batchValidation.Dispose();
            }
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ApplicationModules()
        {
            Dispose(false);
        }

        /// <summary>
        /// Work happens only when disposing is true. The finalizer passes false, so a finalized
        /// instance releases nothing here.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clear container pointers
                LoggingModule = null;
                ConfigurationModule = null;
                ServiceModules = null;
                RestMediators = null;

                if (_windsorContainer != null)
                {
                    _windsorContainer.Dispose();
                    _windsorContainer = null;
                }
            }
        }

        /// <summary>
        /// Flattens an ArcObjects property set into a dictionary whose keys ignore case. Values
        /// that are not strings are stored as null. Two names that differ only in case make Add
        /// throw. If either array does not come back with the expected type, the result is an empty
        /// dictionary.
        /// </summary>
        private static Dictionary<string, string> FromPropertiesToDictionary(IPropertySet props)
        {
            object propNames, propValues;
            props.GetAllProperties(out propNames, out propValues);
            string[] propics = propNames as string[];
            object[] propValues2 = propValues as object[];
            var ret = new Dictionary<string, string>(props.Count, StringComparer.CurrentCultureIgnoreCase);
            if (propics != null && propValues2 != null)
            {
                for (int i = 0; i < props.Count; i++)
                {
                    ret.Add(propics[i], propValues2[i] as string);
                }
            }
            return ret;
        }

        private void LoadConfigurationTables()
        {
            try
            {
                // The folder is "Config" next to the executing assembly. For an assembly in folder
                // F, that is F plus the directory separator plus "Config".
                string configDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar + "Config";
                if (!Directory.Exists(configDir))
                    throw new DirectoryNotFoundException("Internal Configuration directory not found: " + configDir);

                // Load configuration manager
                ConfigUtilities.LoadConfigurationManager(ConfigurationModule, configDir);
            }
            catch (Exception e)
            {
                // The error is logged and then rethrown, so construction of ApplicationModules
                // fails.
                LoggingModule.Log(ReviewerLogLevel.Error,
                                  "Exception encountered while loading Configuration Manager tables - " + e.Message);
                throw;
            }
        }



        private void LoadInterceptors()
        {
            try
            {
                // The interceptor has to be registered as a component so that InterceptorAdder can
                // refer to it by type.
                _windsorContainer.Register(Component.For<ExceptionLoggingInterceptor>());
                _windsorContainer.Kernel.ProxyFactory.AddInterceptorSelector(new InterceptorAdder());
            }
            catch
            {
                LoggingModule.Log(ReviewerLogLevel.Error, "Exception encountered while adding Interceptors");
                throw;
            }
        }

        private void LoadRestMediatorAndServiceModule(IPropertySet props, string configurationName,
            string serverObjectTypeName, IWorkspace reviewerWorkspace)
        {
            // A null configuration name is replaced with "unknown". That gives filename "unknown"
            // and no directory.
            if (configurationName == null)
                configurationName = "unknown";
            // This splits a folder-qualified service name. For example, "Folder/Service" gives
            // directory "Folder" and filename "Service", while "Service" alone gives "" and the
            // directory is then set to null.
            var directory = System.IO.Path.GetDirectoryName(configurationName);
            if (directory == "") directory = null;

            var filename = System.IO.Path.GetFileName(configurationName);

            try
            {
                // Load Service Modules
                ServiceModules = _windsorContainer.ResolveAll<IServiceModule>();

                foreach (var serviceModule in ServiceModules)
                {
                    // Each module gets its own freshly built copy of the property dictionary.
                    serviceModule.Configure(FromPropertiesToDictionary(props), filename, serverObjectTypeName, directory,
                                   reviewerWorkspace);
                    LoggingModule.Log(ReviewerLogLevel.Debug, "ServiceModule '{0}' successfuly set up.",
                                      serviceModule.Name);
                }

                // Load Rest Mediators
                RestMediators = _windsorContainer.ResolveAll<IRestMediator<RestResource>>();
                foreach (var mediator in RestMediators)
                {
                    mediator.Configure(filename, serverObjectTypeName, directory);
                    LoggingModule.Log(ReviewerLogLevel.Debug, "REST Mediator '{0}' successfuly set up.",
                                      mediator.Name);
                }

                // This builds a readable list of names. For example, mediators "A" and "B" give "[
                // A B ]", and no mediators give "[ ]".
                var l = "[" + RestMediators.Aggregate("", (str, mediator) => str + " " + mediator.Name) + " ]";
                LoggingModule.Log(ReviewerLogLevel.Debug, "ProductionMappingSOE is running with the following REST components activated: " + l);               
                
                // Load SOAP Mediators
                SoapMediators = _windsorContainer.ResolveAll<ISoapMediator>();

                // SOAP mediators are optional. An empty set only skips the log line, and
                // ReviewerServerSOEBase then creates no SOAP handler.
                if ((SoapMediators != null) && (SoapMediators.Count() != 0))
                {
                    var l2 = "[" + SoapMediators.Aggregate("", (str, mediator) => str + " " + mediator.Name) + " ]";
                    LoggingModule.Log(ReviewerLogLevel.Debug, "ProductionMappingSOE is running with the following SOAP components activated: " + l2);
                }
            }
            catch (TypeInitializationException e)
            {
                LoggingModule.Log(ReviewerLogLevel.Error,
                                  "Exception encountered while resolving service module and mediators.",
                                  e.InnerException);
                // The type initializer's wrapper is dropped, and the caller receives the inner
                // exception instead.
                throw e.InnerException;
            }
            catch (Exception e)
            {
                LoggingModule.Log(ReviewerLogLevel.Error,
                                  "Exception encountered while resolving service module and mediators.",
                                  e);
                throw;
            }
        }
    }
}
