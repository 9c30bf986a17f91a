using System;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Tasks
{
  /// <summary>
  /// A CategoryAttribute that integrates into the resource system
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  internal class ResCategoryAttribute : System.ComponentModel.CategoryAttribute
  {
    /// <summary>
    /// The constructor for ResCategoryAttribute that uses a resource name
    /// </summary>
    /// <param name="resourceName"></param>
    public ResCategoryAttribute(string resourceName) : base(resourceName) { }

    /// <summary>
    /// Gets the localized text for the CategoryAttribute.
    /// </summary>
    /// <param name="resourceName"></param>
    /// <returns></returns>
    protected override string GetLocalizedString(string resourceName)
    {
      // If the resource system returns null or empty, the base CategoryAttribute lookup is used,
      // which for an unknown key gives the key itself.
      string localizedResource = Utility.GetStringResource(resourceName);
      if(string.IsNullOrEmpty(localizedResource))
      {
        localizedResource = base.GetLocalizedString(resourceName);
      }

      return localizedResource;
    }
  }
}
