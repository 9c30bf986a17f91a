/*
 * Looks up named strings in the resource set whose base name is this namespace followed by
 * ".Resources.Resources".
 */
using System;
using System.Text;
using System.Resources;


namespace ESRI.ArcGIS.ADF.Web.DataSources.Graphics
{
    [Serializable]
    internal static class ResourceUtility
    {
        internal static string GetResourceString(string name)
        {
            return ESRI.ArcGIS.ADF.Resources.ResourceUtility.GetString(typeof(ResourceUtility).Namespace + ".Resources.Resources", name, typeof(ResourceUtility));
        }
    }
}
