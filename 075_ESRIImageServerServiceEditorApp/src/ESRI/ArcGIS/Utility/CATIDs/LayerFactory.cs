// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.Utility.CATIDs
{
    /// <summary>
    /// The component category of the layer factories of the GIS engine (classes that make layers from data).
    /// </summary>
    public static class LayerFactory
    {
        public static readonly Guid CATID = new Guid("41e2261a-cce6-49c3-809c-0f1a28f0ce7e");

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
