// Written from its callers; the category ID is the host application's fixed one.
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the toolbars and menus of the desktop map application.
    /// </summary>
    public static class MxCommandBars
    {
        public static readonly Guid CATID = new Guid("B56A7C4A-83D4-11D2-A2E9-080009B6F22B");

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
