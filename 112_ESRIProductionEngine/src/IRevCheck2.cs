// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Derives from IRevCheck, so every base slot comes first and ParameterKey follows them;
    /// changing the base member order would shift it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("091EABF2-B69C-4BF6-9B53-A5B25E91DC63"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCheck2 : IRevCheck
    {
        string ParameterKey { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
