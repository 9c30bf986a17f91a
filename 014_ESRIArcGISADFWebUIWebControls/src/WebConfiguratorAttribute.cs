using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Names the IWebConfigurator control that configures a control (e.g. a task) in a browser.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class WebConfiguratorAttribute : Attribute
    {
        private readonly Type webConfiguratorType;

        /// <summary>
        /// Instantiate the attribute for a configurator type.
        /// </summary>
        public WebConfiguratorAttribute(Type webConfiguratorType)
        {
            this.webConfiguratorType = webConfiguratorType;
        }

        /// <summary>
        /// Gets the configurator type.
        /// </summary>
        public Type WebConfiguratorType
        {
            get { return webConfiguratorType; }
        }
    }
}
