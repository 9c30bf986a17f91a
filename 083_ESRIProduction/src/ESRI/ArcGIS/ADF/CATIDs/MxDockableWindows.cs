// Written from its callers; the category is the one 059 declares (ESRI.ArcGIS.Utility.CATIDs.MxDockableWindows).
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the dockable windows of the desktop map application.
    /// </summary>
    public static class MxDockableWindows
    {
        public static readonly Guid CATID = ESRI.ArcGIS.Utility.CATIDs.MxDockableWindows.CATID;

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
