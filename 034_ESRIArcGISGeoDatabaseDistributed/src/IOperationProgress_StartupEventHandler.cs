/*
 * Matches the signature of IOperationProgress.Startup, and ComVisible(false) hides it from COM.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IOperationProgress_StartupEventHandler([In] esriOperationProgress rProgress);
}
