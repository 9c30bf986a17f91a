// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the extensions of the desktop map application.
    /// </summary>
    public static class MxExtension
    {
        public static readonly Guid CATID = new Guid("5F62DF52-C4E0-497B-AFA1-5F79B1C1FA1D");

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
