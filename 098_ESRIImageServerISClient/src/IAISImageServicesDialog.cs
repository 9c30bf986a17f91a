// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Image services selection dialog; DispIds as ImageServicesDialogClass carries them.
    /// </summary>
    [ComImport, Guid("5388F00F-3734-4586-8461-197C1CC23E99"), TypeLibType(0x1040)]
    public interface IAISImageServicesDialog
    {
        /// <summary>
        /// Dual interface: early-bound calls follow declaration order and late-bound calls follow
        /// the DispIds. Init takes the configuration XML as a BSTR and the client object as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060000)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string dialogConfigXml, [In, MarshalAs(UnmanagedType.Interface)] IAISClientObject clientObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060001)][return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectedServices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060002)]
        bool ShowDialog();
        /// <summary>
        /// Its DispId is 0x60060004, not 0x60060003. Late-bound callers look members up by this
        /// number, so it must stay as the object defines it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060004)]
        bool ShowDialogEx([In, MarshalAs(UnmanagedType.BStr)] string xml);
    }
}
