// Written from its callers; GUID generated here.
using System;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// The component category of the extensions of the desktop catalog application.
    /// </summary>
    public static class GxExtensions
    {
        public static readonly Guid CATID = new Guid("954F14D8-377D-4E35-BAE3-CDA1AA174023");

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
