// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the renderer property pages of the layer properties.
    /// </summary>
    public static class RendererPropertyPages
    {
        public static readonly Guid CATID = new Guid("5ED0F35E-D16F-4B16-82B5-528E5AF7B7A7");

        public static void Register(string regKey)
        {
            CategoryRegistration.Register(regKey, CATID);
        }

        public static void Unregister(string regKey)
        {
            CategoryRegistration.Unregister(regKey, CATID);
        }
    }
}
