/*
 * Wraps a creatable COM class that implements several server-side interfaces at once. The runtime
 * forwards each extern member to the native object, and no managed state is kept, so nothing here
 * enforces an order of calls between Init, Construct, InitLogging and the request handlers.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Server;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("4C4F3311-D5AF-42DA-8C0A-47D0A0B18193")]
    public class MobileServerClass : MobileServer, IServerObjectExtension, IObjectConstruct, ILogSupport, IRequestHandler2, IMobileServer, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IServerObjectHelper pSOH);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.Interface)] IPropertySet props);
        /// <summary>
        /// The request array is passed by reference and marked In, and the reply is a separate
        /// array returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern byte[] HandleBinaryRequest([In] ref byte[] request);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern byte[] HandleBinaryRequest2([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In] ref byte[] request);
        /// <summary>
        /// Both strings cross as BSTRs, and the reply comes back as a new managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HandleStringRequest([MarshalAs(UnmanagedType.BStr), In] string Capabilities, [MarshalAs(UnmanagedType.BStr), In] string request);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitLogging([In, MarshalAs(UnmanagedType.Interface)] ILog Log);
        /// <summary>
        /// With a void result, only a failure HRESULT is visible, and it arrives as an exception;
        /// any success code returns normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
