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
    /// Describes a feature class through a name object rather than an opened class; each property
    /// is a get/set pair, so the four members fill eight vtable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("94DCC46F-06AC-4A9A-851F-D271F292AFD7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureClassName
    {
        /// <summary>
        /// The geometry type is an enum, so it crosses as its integer value and needs no MarshalAs.
        /// </summary>
        ESRI.ArcGIS.Geometry.esriGeometryType ShapeType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The containing dataset's name is read and written as an interface pointer, not as text.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IDatasetName FeatureDatasetName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.Geodatabase.esriFeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The shape field name travels as a BSTR in both directions.
        /// </summary>
        string ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
