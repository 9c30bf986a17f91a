namespace CrmServerExample
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The service provider passed to IPlugin.Execute: context, tracing and organization service
    /// factory by type.
    /// </summary>
    public class ServiceProvider : IServiceProvider
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void Add(Type type, object service)
        {
            services[type] = service;
        }

        public object GetService(Type serviceType)
        {
            object service;
            return services.TryGetValue(serviceType, out service) ? service : null;
        }
    }
}
