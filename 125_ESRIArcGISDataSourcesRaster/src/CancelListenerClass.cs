/*
 * Wraps a native cancel-listener COM object. Each of its three members is an extern InternalCall
 * forwarded to that object: Message and Title take BSTR text, and Continue returns its decision
 * through an out bool, which COM interop marshals as a VARIANT_BOOL by default.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2585D67E-609B-4F43-B2F2-ABBA6CB27A6F"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CancelListenerClass : CancelListener, IRasterStatusEvent2, ICancelListener
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Continue(out bool bContinue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Message([In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Title([In, MarshalAs(UnmanagedType.BStr)] string Title);
    }
}
