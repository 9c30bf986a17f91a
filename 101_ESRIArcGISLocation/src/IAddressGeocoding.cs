// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A2E6F9C3-0980-473E-9A3D-0B51FFAB0D30"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAddressGeocoding
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertySet MatchAddress([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MatchTable([In, MarshalAs(UnmanagedType.Interface)] ITable AddressTable, [In, MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In, MarshalAs(UnmanagedType.BStr)] string whereClause, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass outputFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet fieldsToCopy, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }
}
