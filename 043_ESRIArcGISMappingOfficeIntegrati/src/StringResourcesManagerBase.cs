// Written from its callers.
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Looks strings up by key in the embedded string table a subclass names.
    /// </summary>
    public abstract class StringResourcesManagerBase
    {
        private ResourceManager resourceManager;

        public abstract Assembly Assembly { get; }

        public abstract string ResourceFileName { get; }

        public ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager(ResourceFileName, Assembly);
                return resourceManager;
            }
        }

        public string Get(string key)
        {
            return ResourceManager.GetString(key, CultureInfo.CurrentUICulture);
        }
    }
}
