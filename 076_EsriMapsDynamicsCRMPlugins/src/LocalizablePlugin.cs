namespace Esri.Maps.DynamicsCRM.Plugins
{
    using System;
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// Base of the add-on's plug-ins.
    /// </summary>
    public class LocalizablePlugin : Plugin.Plugin
    {
        internal LocalizablePlugin(Type childClassName)
            : base(childClassName)
        { }

        /// <summary>
        /// An organization service acting as the given user, e.g. the initiating user rather than
        /// the user the step runs as.
        /// </summary>
        protected IOrganizationService GetOrganizationServiceByUser(LocalPluginContext localContext, Guid userId)
        {
            var factory = (IOrganizationServiceFactory)localContext.ServiceProvider.GetService(typeof(IOrganizationServiceFactory));
            return factory.CreateOrganizationService(userId);
        }
    }
}
