// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Lists the name objects inside a feature dataset, with one IEnumDatasetName for each kind of
    /// content.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BF4DEFEF-B5F8-47CB-980C-3F75F45D2980"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureDatasetName
    {
        /// <summary>
        /// Member order is vtable order, so geometric networks take the first slot here, unlike in
        /// IFeatureDatasetName2; moving a member shifts the calls to all later members.
        /// </summary>
        IEnumDatasetName GeometricNetworkNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        ESRI.ArcGIS.Geodatabase.IEnumDatasetName FeatureClassNames { get; }
        ESRI.ArcGIS.Geodatabase.IEnumDatasetName TableNames { get; }
        ESRI.ArcGIS.Geodatabase.IEnumDatasetName RelationshipClassNames { get; }
    }
}
