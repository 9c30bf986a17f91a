/*
 * Looks up localized message strings by key through the shared resource helper, using this
 * namespace's resource set.
 */
using System;
using System.Resources;

namespace ESRI.ArcGIS.ADF.Connection
{
    [Serializable]
    internal static class ResourceUtility
    {
        internal static string GetResourceString(string name)
        {
            // The base name comes from this class's namespace, so moving the class changes which
            // resource set is read.
            return ESRI.ArcGIS.ADF.Resources.ResourceUtility.GetString(
                typeof(ResourceUtility).Namespace + ".Resources.Resources", 
                name, typeof(ResourceUtility));
        }
    }	 
}
