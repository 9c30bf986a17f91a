// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the toolbars and menus of the desktop map application.
    /// </summary>
    public static class MxCommandBars
    {
        public static readonly Guid CATID = new Guid("AEDB55C0-A2F2-446D-83B4-28EF72211F40");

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
