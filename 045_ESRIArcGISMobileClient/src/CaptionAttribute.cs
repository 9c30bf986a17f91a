/*
 * Supplies a caption for an enum, class, field or property. The text is taken either from a named
 * string in a resource type or from a literal passed to the constructor.
 */
using System;
using System.Resources;

namespace ESRI.ArcGIS.Mobile.Client
{
    [AttributeUsage(AttributeTargets.Enum |
       AttributeTargets.Class |
       AttributeTargets.Field |
       AttributeTargets.Property)]
    internal class CaptionAttribute : Attribute
    {
        private ResourceManager _resourceManager;
        private string _resourceName;
        private string _caption;

        public CaptionAttribute(Type resourcesType, string resourceName)
        {
            // The name is stored before the null check, and a ResourceManager that fails to
            // construct is swallowed. Caption then falls back to the resource name itself.
            _resourceName = resourceName;
            if (resourcesType == null)
            {
                throw new ArgumentNullException();
            }

            try
            {
                _resourceManager = new ResourceManager(resourcesType);
            }
            catch(Exception)
            {
            }
        }

        public CaptionAttribute(string caption)
        {
            _caption = caption;
        }

        public string Caption
        {
            get
            {
                // If resource name is specified return value of resource string
                // otherwise return caption string
                if (!string.IsNullOrEmpty(_resourceName))
                {
                    return LookupResourceString();
                }
                else
                {
                    return _caption;
                }
            }
        }

        private string LookupResourceString()
        {
            if (_resourceManager !=null)
            {
                string str = _resourceManager.GetString(_resourceName);
                if(!string.IsNullOrEmpty(str))
                    return str;
            }
            // A missing or empty resource string yields the resource name. For example, a name of
            // "KB" with no matching entry returns "KB".
            return _resourceName;
        }
    }
}
