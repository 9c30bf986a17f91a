using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.Web
{
	/// <summary>
	/// This class implements the functionality for Description attributes
	/// caused by the @Localizable and @ResDescription tags.
	/// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal class ResDescriptionAttribute : DescriptionAttribute
    {
        public ResDescriptionAttribute(string resourceName)
        {
            // The resource is looked up once, when the attribute is built, and the localized text
            // becomes the description.
            DescriptionValue = ResourceUtility.GetResourceString(resourceName);
        }
    }
}
