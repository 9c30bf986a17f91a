// Written from its callers; the category ID is the host application's fixed one.
using System;
using esriCATIDs;

namespace ESRI.ArcGIS.Utility.CATIDs
{
    /// <summary>
    /// The component category of the commands, menus and tools of the desktop map application.
    /// </summary>
    public class MxCommands : CatReg
    {
        public static readonly Guid CATID = new Guid("B56A7C42-83D4-11D2-A2E9-080009B6F22B");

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
