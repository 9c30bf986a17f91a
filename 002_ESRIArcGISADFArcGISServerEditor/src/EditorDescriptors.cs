/*
 * Supplies designer attributes whose description and default-value text come from string resources
 * rather than literals. Each constructor takes a resource name and resolves it through
 * EditorUtilities.GetStringResource.
 */
using System;


namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    internal class ResDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        public ResDescriptionAttribute(string resourceName)
        {
            // The looked-up resource text becomes the description shown in the property grid.
            this.DescriptionValue = EditorUtilities.GetStringResource(resourceName);
        }
    }

    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    internal class ResDefaultValueAttribute : System.ComponentModel.DefaultValueAttribute
    {
        public ResDefaultValueAttribute(object resourceName)
            : base(resourceName)
        {
            // The base constructor first stores the resource name itself, and SetValue then
            // replaces it with the looked-up text; a non-string argument reaches the lookup as
            // null.
            SetValue(EditorUtilities.GetStringResource(resourceName as string));
        }
        public ResDefaultValueAttribute(string resourceName)
            : base(resourceName)
        {
            SetValue(EditorUtilities.GetStringResource(resourceName));
        }
    }
}
