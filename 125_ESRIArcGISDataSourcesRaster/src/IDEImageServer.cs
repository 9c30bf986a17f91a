// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("701C2409-030E-46BC-8334-53E33F68EDCC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEImageServer
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ServerObjectType();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_ServerObjectType([In, MarshalAs(UnmanagedType.BStr)] string soType);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_URL();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_URL([In, MarshalAs(UnmanagedType.BStr)] string theUrl);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Type();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Type([In, MarshalAs(UnmanagedType.BStr)] string Type);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CatalogPath();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_CatalogPath([In, MarshalAs(UnmanagedType.BStr)] string Path);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray get_Children();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Children([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray DataElements);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_ChildrenExpanded();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_ChildrenExpanded([In] bool ChildrenExpanded);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_MetadataRetrieved();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_MetadataRetrieved([In] bool MetadataRetrieved);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_FullPropsRetrieved();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_FullPropsRetrieved([In] bool FullPropsRetrieved);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Metadata([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IGPDataType get_DataType();
    }
}
