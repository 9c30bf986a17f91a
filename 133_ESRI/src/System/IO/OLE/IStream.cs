// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace System.IO.OLE
{
    /// <summary>
    /// A stream inside a structured storage; callers hand it on to the object streams that read it.
    /// </summary>
    [ComImport, Guid("73B0413C-29C8-4F1E-B57D-5AA39A1722F3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream
    {
    }
}
