// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the commands of the engine's toolbar control.
    /// </summary>
    public static class ControlsCommands
    {
        public static readonly Guid CATID = new Guid("06624617-6C79-4758-B422-238CFCCB9578");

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
