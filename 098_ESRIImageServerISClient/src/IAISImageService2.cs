// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Second image service interface of the image server client (extended by the managed definition image service).
    /// </summary>
    [ComImport, Guid("FA8D366C-66DF-4317-BA5E-1978DB766AD9"), TypeLibType(0x1040)]
    public interface IAISImageService2
    {

    }
}
