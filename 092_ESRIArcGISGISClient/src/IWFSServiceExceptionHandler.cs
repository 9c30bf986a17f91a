// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// An IUnknown-only interface with no declared methods. It is handed to WFS exception handlers
    /// as their pException argument.
    /// </summary>
    [ComImport]
    [Guid("1DCD952E-FC0F-4E66-92D0-0A438506541D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWFSServiceExceptionHandler
    {
    }
}
