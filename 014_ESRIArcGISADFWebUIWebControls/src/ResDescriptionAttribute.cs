using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A property description read from this assembly's string resources by name.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal class ResDescriptionAttribute : DescriptionAttribute
    {
        public ResDescriptionAttribute(string resourceName)
        {
            // An empty or missing resource leaves the resource name as the description.
            string result = ResourceUtility.GetStringResource(resourceName);
            DescriptionValue = string.IsNullOrEmpty(result) ? resourceName : result;
        }
    }
}
