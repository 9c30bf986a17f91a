using System;
using System.Text;
using System.Resources;


namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
    [Serializable]
    internal static class WmsUtility
    {
        internal static string GetResourceString(string name)
        {
            // Strings are looked up in the Resources.Resources table under this class's namespace.
            return ESRI.ArcGIS.ADF.Resources.ResourceUtility.GetString(typeof(WmsUtility).Namespace + ".Resources.Resources", name, typeof(WmsUtility));
        }
    }
}
