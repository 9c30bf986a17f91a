// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Initializes an object from a properties XML string.
    /// </summary>
    [ComImport, Guid("5FB771B4-F081-418A-A36D-0732EB7C5642"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IXmlInitialize
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.BStr)] string propertiesXml);
    }
}
