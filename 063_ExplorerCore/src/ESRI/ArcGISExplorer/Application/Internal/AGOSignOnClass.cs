// Written from its callers; GUID generated here.
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Application.Internal
{
    /// <summary>
    /// The native coclass of the portal sign-on object (IAGOPortalEx).
    /// </summary>
    [ComImport]
    [Guid("D1BEA291-EEE0-4783-AE9A-E54EE884E805")]
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class AGOSignOnClass
    {
    }
}
