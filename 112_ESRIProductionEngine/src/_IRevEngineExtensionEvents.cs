// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Because the interface is IUnknown-based, declaration order fixes the vtable slots, so
    /// reordering these methods breaks COM clients built against it.
    /// </summary>
    [Guid("A22A6E5B-3353-435A-9BF9-1119EC869FD6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface _IRevEngineExtensionEvents
    {
        void OnStartSession(IRevSession ipRevSession);
        void OnStopSession();
    }
}
