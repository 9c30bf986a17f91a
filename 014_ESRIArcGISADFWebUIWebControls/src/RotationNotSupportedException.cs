using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Exception thrown when a resource does not support rotation
  /// </summary>
  public class RotationNotSupportedException : System.Exception
  {
    /// <summary>
    /// The name is kept separately and built into Message only when it is read, using the localized
    /// format.
    /// </summary>
    private string resourceName;

    /// <summary>
    /// Creates the exception for the specified resource
    /// </summary>
    /// <param name="resourceName">Name of the resource that does not support rotation</param>
    public RotationNotSupportedException(string resourceName)
    {
      this.resourceName = resourceName;
    }

    /// <summary>
    /// Name of the resource that does not support rotation
    /// </summary>
    public string ResourceName
    {
      get
      {
        return resourceName;
      }
    }

    /// <summary>
    /// Localized message including the resource name
    /// </summary>
    public override string Message
    {
      get
      {
        // The localized format string is expected to contain a {0} placeholder for the resource
        // name.
        return string.Format(ResourceUtility.GetStringResource("RotationNotSupportedException"), resourceName);
      }
    }
  }
}
