// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// Creatable coclass behind the ProductFiles interface, whose CoClass attribute lets code write
    /// new ProductFiles(). GetFilePath is an extern InternalCall stub that the runtime routes to
    /// the COM object.
    /// </summary>
    [ComImport, Guid("A685FEFE-A191-400C-B126-3806ABF9F9A4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProductFilesClass : ProductFiles, IProductFiles
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilePath([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.BStr)] string subFolder);
    }
}
