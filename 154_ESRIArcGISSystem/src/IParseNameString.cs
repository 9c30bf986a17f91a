/*
 * Wraps a COM interface that turns a name string into an IName object, with each call passed
 * through the runtime to the native implementation.
 */
namespace ESRI.ArcGIS.esriSystem
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As an IUnknown-only interface, its members bind by declaration order, so CanParse must stay
    /// ahead of Parse.
    /// </summary>
    [Guid("DB1ECCBF-C6C6-11D2-9F24-00C04F6BC69E"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IParseNameString
    {
        /// <summary>
        /// Call CanParse before Parse to check whether the string is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanParse([In, MarshalAs(UnmanagedType.BStr)] string NameString);
        /// <summary>
        /// The string goes across as a BSTR, and the parsed name comes back as a COM interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IName Parse([In, MarshalAs(UnmanagedType.BStr)] string NameString);
    }
}
