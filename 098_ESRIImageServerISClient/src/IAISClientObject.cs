// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Client connection object handed to the image services and dialogs.
    /// </summary>
    [ComImport, Guid("7B709D74-CFC6-4C45-B2C8-C3A03DBB7538"), TypeLibType(0x1040)]
    public interface IAISClientObject
    {

    }
}
