// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Exposes datasets two ways: by position through FeatureDatasetCount and get_FeatureDataset,
    /// or by string ID through get_FeatureDatasetByID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("228EF853-F469-4DFB-82FE-F9A83A6EE453"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUFeatureDatasets
    {
        int FeatureDatasetCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The index is passed by value as a 32-bit int; a failing HRESULT from the call surfaces
        /// as a managed exception because the signature is not PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUFeatureDataset get_FeatureDataset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUFeatureDataset get_FeatureDatasetByID([In, MarshalAs(UnmanagedType.BStr)] string ID);
    }
}
