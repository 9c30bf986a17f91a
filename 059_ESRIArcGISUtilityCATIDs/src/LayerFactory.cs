// Written from its callers; the category ID is the host application's fixed one.
using System;
using esriCATIDs;

namespace ESRI.ArcGIS.Utility.CATIDs
{
    /// <summary>
    /// The component category of the layer factories of the GIS engine (classes that make layers from data).
    /// </summary>
    public class LayerFactory : CatReg
    {
        public static readonly Guid CATID = new Guid("34C20001-4D3C-11D0-92D8-00805F7C28B0");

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
