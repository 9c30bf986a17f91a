using System;
using ESRI.ArcGIS.ADF.Resources;

namespace ESRI.ArcGIS.ADF.Web
{
	/// <summary>
	/// Specifies the category name for an object or property in the ADF Class Library. 
	/// This attribute is used by the Visual Studio .NET visual designer, to group objects 
	/// and properties together in the Property window for ease of access by the developer. 
	/// ADF gets the Caeegory name from the global resource file. (instead of getting it from the 
	/// class attribute file. ) This way, resources like this can be localized.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	internal class ResCategoryAttribute : System.ComponentModel.CategoryAttribute
	{

		public ResCategoryAttribute(string resourceName)
			: base(resourceName)
		{
		}

		/// <summary>
		/// Looks the category name up in the resource file first. It falls back to the base lookup
		/// when the resource is missing or empty, so an unlocalized key still shows a category.
		/// </summary>
		protected override string GetLocalizedString(string resourceName)
		{
            string localized = ResourceUtility.GetResourceString(resourceName);
            if (string.IsNullOrEmpty(localized))
            {
                localized = base.GetLocalizedString(resourceName);
            }
            return localized;
		}
	}
}
