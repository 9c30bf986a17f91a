// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Compiles an image service definition; the definition image service of the client extends it.
    /// </summary>
    [ComVisible(true), Guid("E1870BCD-2F83-45CF-BDD8-E54A86048579")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IServiceCompiler
    {
    }
}
