// Written from its callers; GUID generated here.
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Application.Internal
{
    /// <summary>
    /// The native coclass of the portal connection status monitor (IAGOLConnectionStatus).
    /// </summary>
    [ComImport]
    [Guid("0E8741DC-048F-4267-9428-52EE516EDB05")]
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class AGOLConnectionStatusClass
    {
    }
}
