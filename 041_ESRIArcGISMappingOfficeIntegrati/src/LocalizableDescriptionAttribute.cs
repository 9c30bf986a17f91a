/*
 * A description attribute whose text is looked up lazily in a resource class. The string given to
 * the constructor serves as the resource key, and the first read of Description swaps it for the
 * localized value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public sealed class LocalizableDescriptionAttribute : DescriptionAttribute
    {
        #region private vars
        private readonly Type _resourcesType;
        /// <summary>
        /// Set on the first read of Description, so the reflection lookup runs at most once per
        /// attribute instance.
        /// </summary>
        private bool _isLocalized; 
        #endregion

        public LocalizableDescriptionAttribute(string description, Type resourcesType)
            : base(description)
        {
            _resourcesType = resourcesType;
        }

        public override string Description
        {
            get
            {
                if (!_isLocalized)
                {
                    // Reads the static ResourceManager and Culture properties through reflection
                    // with a null target. It accepts them whether they are public or not, as
                    // generated resource classes expose them.
                    ResourceManager resourceManager = _resourcesType.InvokeMember("ResourceManager", BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, null, new object[] { }) as ResourceManager;
                    System.Globalization.CultureInfo resourceCulture = _resourcesType.InvokeMember("Culture", BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, null, new object[] { }) as System.Globalization.CultureInfo;

                    _isLocalized = true;
                    if (null != resourceManager)
                    {
                        // Replaces the key with the localized text. If no manager was found, the
                        // key itself stays as the description.
                        DescriptionValue = resourceManager.GetString(DescriptionValue, resourceCulture);
                    }
                }
                return DescriptionValue;
            }
        }
    }
}
