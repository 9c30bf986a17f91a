// Written from its callers; GUID generated here.
using System;
using esriCATIDs;

namespace ESRI.ArcGIS.Utility.CATIDs
{
    /// <summary>
    /// The component category of the commands, menus and tools of the desktop map application.
    /// </summary>
    public class MxCommands : CatReg
    {
        public static readonly Guid CATID = new Guid("eaa05388-5474-443e-aed3-376477644d2b");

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
