// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// COM interface with one lookup: given a file name and a subfolder, both passed as BSTRs, it
    /// returns a path string, also marshalled as a BSTR.
    /// </summary>
    [ComImport, Guid("60008D16-0842-4485-8DBC-36222DAE7BD9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProductFiles
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePath([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.BStr)] string subFolder);
    }
}
