using System.Xml;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  /// <summary>
  /// Attribute reading that falls back to a default instead of returning null.
  /// </summary>
  internal class StreamHelper
  {
    #region methods

    /// <summary>
    /// Returns a string value of a given attribute in a xml stream.
    /// If the attribute is not found the defaultValue will be returned.
    /// </summary>
    /// <param name="reader">The xml reader that points to an element in the xml stream.</param>
    /// <param name="attribute">The name of the attribute to read.</param>
    /// <param name="defaultValue">The default value to return.</param>
    /// <returns>Returns the value of the selected ettribute or the passed default value</returns>
    public static string SafeReadStringAttribute(System.Xml.XmlReader reader, string attribute, string defaultValue)
    {
      // check parameters
      if (reader == null || attribute == null || attribute == "")
        return defaultValue;

      string val = reader.GetAttribute(attribute);

      // Only an absent attribute takes the default. A present but empty attribute returns "".
      if (val == null) val = defaultValue;

      return val;
    }

    #endregion
  }
}
