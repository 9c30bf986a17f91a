// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3FC95801-3334-42EF-8A48-28D504045528"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IJSONDeserializer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object ReadObject([In] Guid riid, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pProps);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJSONReader get_Reader();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitDeserializer([In, MarshalAs(UnmanagedType.Interface)] IJSONReader pReader, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pProps);
    }
}
