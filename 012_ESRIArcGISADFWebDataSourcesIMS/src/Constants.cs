/*
 * Holds internal string constants: a connection manager file name and two keys whose values are
 * transparentColor and transparency.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
  /// <summary>
  /// A collection of constants.
  /// </summary> 
  internal class Constants
  {
    internal const string CXN_MGR_FILENAME = "ConnectionManager.xml";
    internal const string KEY_TRANSPARENTCOLOR = "transparentColor";
    internal const string KEY_TRANSPARENCY = "transparency"; 
    public Constants()
    {
    }
  }
}
