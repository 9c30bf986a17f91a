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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2F16A8A8-4AA5-4D77-8B46-D680D91E9E3D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAdvancedGeocoding
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet MatchAddress([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MatchTable([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable AddressTable, [In()][MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In()][MarshalAs(UnmanagedType.BStr)] string whereClause, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass outputFeatureClass, [In()][MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet fieldsToCopy, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();

        IFields MatchFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RematchTable([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pInputTable, [In()][MarshalAs(UnmanagedType.BStr)] string inputFieldNames, [In()][MarshalAs(UnmanagedType.BStr)] string InputJoinFieldName, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass resultTable, [In()][MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()][MarshalAs(UnmanagedType.BStr)] string OutputJoinFieldName, [In()][MarshalAs(UnmanagedType.BStr)] string whereClause, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet MatchStandardizedAddress([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedAddress);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray FindStandardizedAddressCandidates([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedAddress);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet StandardizeAddress([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address, [In()][Out()] ref bool isAnIntersection);
    }
}
