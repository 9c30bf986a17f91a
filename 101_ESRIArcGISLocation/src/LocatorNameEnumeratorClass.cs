/*
 * Wraps a COM enumerator of locator names, the ILocatorName counterpart of the locator enumerator.
 * The managed class has no fields, so position and count are kept by the COM object. The runtime
 * routes each extern member to its IEnumLocatorName or ISupportErrorInfo slot.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;

    [ComImport, Guid("1238F292-EC47-4128-A7DF-F3AE27887A91"), ClassInterface(ClassInterfaceType.None)]
    public class LocatorNameEnumeratorClass : LocatorNameEnumerator, IEnumLocatorName, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorName Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorName Previous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// Clone's result is a new runtime wrapper around whatever IEnumLocatorName pointer the COM
        /// object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLocatorName Clone();
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
