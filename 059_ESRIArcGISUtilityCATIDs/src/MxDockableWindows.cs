// Written from its callers; the category ID is the host application's fixed one.
using System;
using esriCATIDs;

namespace ESRI.ArcGIS.Utility.CATIDs
{
    /// <summary>
    /// The component category of the dockable windows of the desktop map application.
    /// </summary>
    public class MxDockableWindows : CatReg
    {
        public static readonly Guid CATID = new Guid("117623B5-F9D1-11D3-A67F-0008C7DF97B9");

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
