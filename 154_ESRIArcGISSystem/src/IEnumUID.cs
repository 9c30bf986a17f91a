// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Enumerator over UID values.
    /// </summary>
    [ComImport, Guid("490BF24D-0E9F-47CE-9F1B-6CC9B7F6612C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumUID
    {
        /// <summary>
        /// Each call returns the next item as an object interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        object Next();
        /// <summary>
        /// Reset takes no argument and returns nothing.
        /// </summary>
        void Reset();
    }
}
