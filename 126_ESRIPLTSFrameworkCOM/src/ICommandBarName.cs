/*
 * Imports a COM interface that pairs a UID identifier with a name string, each readable and
 * writable.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport]
    [Guid("57E01894-4032-4205-B9EE-E61FA86DC9B6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICommandBarName
    {
        /// <summary>
        /// Strings cross the boundary as BSTRs and the UID as a COM interface pointer.
        /// </summary>
        [DispId(0x60010000)]
        UID ID { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
    }
}
