// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5CD747C0-E84A-42BB-9B0A-62F831DABCF7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITerrainEdit3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDataSource([In, MarshalAs(UnmanagedType.Interface)] ITerrainDataSource pDataSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDataSource([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPyramidLevel([In, MarshalAs(UnmanagedType.Interface)] ITerrainPyramidLevel pPyramidLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePyramidLevel([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeMaxScale([In] int Index, [In] int newScale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeResolutionBounds([In] int Index, [In] double lowerBound, [In] double upperBound);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Build([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeUsageInOverview([In] int Index, [In] bool bApply);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteDataSourceDataByFC([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pointCountFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFC, [In] bool bSparseData, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteDataSourceData2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pointCountFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDataSourceData2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pointCountFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceDataSourceData2([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pointCountFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateFieldStatistics([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pFieldNames, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
