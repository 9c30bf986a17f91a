// Written from its callers.
using System;
using System.ComponentModel;
using System.Reflection;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A description read from a generated string-resource class: the named static property of the
    /// given type.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizableDescriptionAttribute : DescriptionAttribute
    {
        private readonly string resourceKey;
        private readonly Type resourceType;

        public LocalizableDescriptionAttribute(string resourceKey, Type resourceType)
        {
            this.resourceKey = resourceKey;
            this.resourceType = resourceType;
        }

        public override string Description
        {
            get
            {
                PropertyInfo property = resourceType == null ? null : resourceType.GetProperty(resourceKey, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                string value = property == null ? null : property.GetValue(null, null) as string;
                return value ?? resourceKey;
            }
        }
    }
}
