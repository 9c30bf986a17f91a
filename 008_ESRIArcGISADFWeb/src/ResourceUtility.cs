/*
 * Reads a named string from the resource table whose name is this namespace plus
 * ".Resources.Resources", through the shared ADF resource helper.
 */
using System;
using ESRI.ArcGIS.ADF.Resources;

namespace ESRI.ArcGIS.ADF.Web
{
  [Serializable()]
  public static class ResourceUtility
  {
    public static string GetResourceString(string name)
    {
      return ESRI.ArcGIS.ADF.Resources.ResourceUtility.GetString(typeof(ESRI.ArcGIS.ADF.Web.ResourceUtility).Namespace + ".Resources.Resources", name, typeof(ESRI.ArcGIS.ADF.Web.ResourceUtility));
    }
  }
}
