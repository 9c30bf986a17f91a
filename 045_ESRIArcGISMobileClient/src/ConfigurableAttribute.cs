using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Defines a property as configurable via a configuration file.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal class ConfigurableAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurableAttribute"/> class.
        /// </summary>
        public ConfigurableAttribute()
            : base()
        {
        }
    }
}
