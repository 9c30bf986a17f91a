/*
 * A category attribute whose name is treated as a resource key. The displayed category text comes
 * from EditorUtilities string resources. When that lookup returns null or an empty string, it
 * falls back to the base CategoryAttribute lookup for the same key.
 */
using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    [AttributeUsage(AttributeTargets.All,
                    AllowMultiple = false, Inherited = true)]
    internal class ResCategoryAttribute : CategoryAttribute
    {
        public ResCategoryAttribute(string resourceName) : base(resourceName) { }

        protected override string GetLocalizedString(string resourceName)
        {
            string rv = EditorUtilities.GetStringResource(resourceName);
            if (string.IsNullOrEmpty(rv))
            {
                rv = base.GetLocalizedString(resourceName);
            }
            return rv;
        }
    }
}
