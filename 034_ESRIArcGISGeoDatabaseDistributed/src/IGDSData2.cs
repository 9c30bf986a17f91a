/*
 * Declares a COM interface, extending IGDSData, through which managed code reads and writes
 * settings on a native object: a compression flag, a transport type, a URL, embedded byte data,
 * connection properties and an upload identifier. Each accessor is an InternalCall, so the runtime
 * forwards it to the COM object. Because the interface derives from IUnknown, the order in which
 * members are declared fixes their vtable slots.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("74A172D5-7D99-41E1-9840-415193B5F58C")]
    public interface IGDSData2 : IGDSData
    {
        [DispId(0x60010000)]
        bool Compressed {[MethodImpl(MethodImplOptions.InternalCall)] get;[param: In][MethodImpl(MethodImplOptions.InternalCall)] set;}

        [DispId(0x60010002)]
        esriGDSTransportType TransportType {[MethodImpl(MethodImplOptions.InternalCall)] get;[param: In][MethodImpl(MethodImplOptions.InternalCall)] set;}

        [DispId(0x60010004)]
        string URL {[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;[param: In, MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] set;}

        /// <summary>
        /// EmbeddedData is exposed as a separate getter and setter pair rather than as a property,
        /// and the setter takes the array by ref. Keep the two methods adjacent and in this order,
        /// since each method's position sets its vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        byte[] get_EmbeddedData();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_EmbeddedData([In] ref byte[] Data);

        [DispId(0x60010008)]
        IPropertySet ConnectionProperties {[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] set;}

        [DispId(0x60020000)]
        string UploadID {[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;[param: In, MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] set;}
    }
}
