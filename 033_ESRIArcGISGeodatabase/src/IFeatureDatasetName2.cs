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
    /// Offers the same four name enumerations as IFeatureDatasetName, but with feature classes
    /// first and geometric networks second, so the two interfaces do not share slot positions and
    /// cannot stand in for one another.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CEA21B59-EAC3-4679-8202-98B5ECB14207"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureDatasetName2
    {
        /// <summary>
        /// Each of the four properties has a getter only and returns its enumerator as an interface
        /// pointer, so each takes one vtable slot.
        /// </summary>
        IEnumDatasetName FeatureClassNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnumDatasetName GeometricNetworkNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnumDatasetName TableNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnumDatasetName RelationshipClassNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
