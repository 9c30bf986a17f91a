// Written from its callers; GUID generated here.
using System;
using esriCATIDs;

namespace ESRI.ArcGIS.Utility.CATIDs
{
    /// <summary>
    /// The component category of the dockable windows of the desktop map application.
    /// </summary>
    public class MxDockableWindows : CatReg
    {
        public static readonly Guid CATID = new Guid("771181cf-0ee1-4576-84a6-182aa363110d");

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
