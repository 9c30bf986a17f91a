/*
 * Wraps a COM enumerator of locators for managed callers. The class declares no fields, so any
 * enumeration state lives in the COM object. The runtime forwards each extern member to the
 * matching interface slot and wraps any returned interface pointer for managed use.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("FD2296FF-D564-4538-937D-F6508CB9E16F")]
    public class LocatorEnumeratorClass : LocatorEnumerator, IEnumLocator, ISupportErrorInfo
    {
        /// <summary>
        /// InternalCall routes this to the COM object. The signature is not PreserveSig, so a
        /// failing HRESULT is thrown as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocator Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocator Previous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLocator Clone();
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
