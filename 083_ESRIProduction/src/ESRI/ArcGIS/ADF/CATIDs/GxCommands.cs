// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the commands of the desktop catalog application.
    /// </summary>
    public static class GxCommands
    {
        public static readonly Guid CATID = new Guid("7B51B420-355B-45DF-A217-ADBBE1B29CD9");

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
