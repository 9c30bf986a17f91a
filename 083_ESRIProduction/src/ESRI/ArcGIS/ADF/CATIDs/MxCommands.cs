// Written from its callers; the category is the one 059 declares (ESRI.ArcGIS.Utility.CATIDs.MxCommands).
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the commands of the desktop map application.
    /// </summary>
    public static class MxCommands
    {
        public static readonly Guid CATID = ESRI.ArcGIS.Utility.CATIDs.MxCommands.CATID;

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
