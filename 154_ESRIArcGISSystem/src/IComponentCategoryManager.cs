// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Single-member interface whose member carries no MethodImpl attribute. The call still goes
    /// through COM because the interface is ComImport.
    /// </summary>
    [ComImport, Guid("B8AFCB9C-F955-47CC-BC3C-29424D649A9C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComponentCategoryManager
    {
        /// <summary>
        /// Takes a UID object and returns an IEnumUID enumerator, which is walked with Next.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUID GetComponentsInCategory([In, MarshalAs(UnmanagedType.Interface)] UID category);
    }
}
