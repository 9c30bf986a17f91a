// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the toolbars and menus of the desktop catalog application.
    /// </summary>
    public static class GxCommandBars
    {
        public static readonly Guid CATID = new Guid("16F6E0CF-E04B-4DDE-8890-3F5A49B3AA90");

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
