// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace System.IO.OLE
{
    /// <summary>
    /// A structured storage: the streams and storages inside one compound file.
    /// </summary>
    [ComImport, Guid("8E11B88C-DF73-4981-8D40-FB14AC4EAB00"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStorage
    {
        void CreateStream([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, uint grfMode, uint reserved1, uint reserved2, [MarshalAs(UnmanagedType.Interface)] ref IStream ppstm);

        void OpenStream([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr reserved1, uint grfMode, uint reserved2, [MarshalAs(UnmanagedType.Interface)] ref IStream ppstm);
    }
}
