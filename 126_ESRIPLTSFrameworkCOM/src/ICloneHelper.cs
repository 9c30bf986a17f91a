/*
 * Imports a COM helper that copies and compares persistable objects through their IPersist
 * interfaces.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport]
    [Guid("E957B577-077C-40e6-98B1-746B724B8F21")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICloneHelper
    {
        /// <summary>
        /// The result comes back as a COM interface pointer. A failing HRESULT becomes an exception
        /// rather than a null return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPersist Clone([In, MarshalAs(UnmanagedType.Interface)] IPersist ipCloner);
        void Assign([In, MarshalAs(UnmanagedType.Interface)] IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] IPersist ipTarget);
        /// <summary>
        /// Without PreserveSig, each native method returns an HRESULT and an out value, and the
        /// runtime turns that out value into the bool result here.
        /// </summary>
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] IPersist ipTarget);
        bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] IPersist ipTarget);
    }
}
