// Written from its callers; GUID generated here.
using System;
using esriCATIDs;

namespace ESRI.ArcGIS.Utility.CATIDs
{
    /// <summary>
    /// The component category of the layer factories of the GIS engine (classes that make layers from data).
    /// </summary>
    public class LayerFactory : CatReg
    {
        public static readonly Guid CATID = new Guid("41e2261a-cce6-49c3-809c-0f1a28f0ce7e");

        public static void Register(string regKey)
        {
            Reg(regKey, CATID.ToString("B"));
        }

        public static void Unregister(string regKey)
        {
            Unreg(regKey, CATID.ToString("B"));
        }
    }
}
