// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6FF0624-260A-4AB8-A9BC-DA27AD2B863D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterServiceHelper3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset Open([In, MarshalAs(UnmanagedType.Interface)] IName pName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string urlString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset OpenWMSConnection([In, MarshalAs(UnmanagedType.Interface)] IName pName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pConnectionProperties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pWMSParameters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset OpenFromURL([In, MarshalAs(UnmanagedType.BStr)] string URL, [In, MarshalAs(UnmanagedType.BStr)] string RasterTypeName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pWMSParameters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertySet GetLayerPropertiesFromURL([In, MarshalAs(UnmanagedType.BStr)] string URL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset OpenWMTSConnection([In, MarshalAs(UnmanagedType.Interface)] IName pName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pConnectionProperties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pWMTSParameters);
    }
}
