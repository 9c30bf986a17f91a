// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Stands apart from IRevSession rather than deriving from it. Reaching CheckRunTable means
    /// casting the session wrapper, which issues QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7854EFCC-A72C-41EE-AFAF-58FB1F266035"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSession2
    {
        IRevCheckRunTable CheckRunTable { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
