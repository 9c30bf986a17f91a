// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.Utility.CATIDs
{
    /// <summary>
    /// The component category of the dockable windows of the desktop map application.
    /// </summary>
    public static class MxDockableWindows
    {
        public static readonly Guid CATID = new Guid("771181cf-0ee1-4576-84a6-182aa363110d");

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
