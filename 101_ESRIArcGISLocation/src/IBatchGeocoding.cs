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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DDA40F0E-24D0-4A83-A8DA-6292BA359817"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBatchGeocoding
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RematchTable([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pInputTable, [In()][MarshalAs(UnmanagedType.BStr)] string inputFieldNames, [In()][MarshalAs(UnmanagedType.BStr)] string InputJoinFieldName, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass resultTable, [In()][MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()][MarshalAs(UnmanagedType.BStr)] string OutputJoinFieldName, [In()][MarshalAs(UnmanagedType.BStr)] string whereClause, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MatchRecordSet([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ICursor addressCursor, [In()][MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRecordSetInit outputRecordSet, [In()][MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet fieldsToCopy, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
    }
}
