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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3880FE56-BCC9-4137-9024-108B03AC5A63"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicWorkspaceExtension
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IMosaicDataset CreateMosaicDataset([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialReference, [In][MarshalAs(UnmanagedType.Interface)] ICreateMosaicDatasetParameters pParameters, [In][MarshalAs(UnmanagedType.BStr)] string configurationKeyword);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IMosaicDataset CreateReferencedMosaicDataset([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialReference, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterCatalog pExternalCatalog, [In][MarshalAs(UnmanagedType.BStr)] string DefinitionQuery, [In][MarshalAs(UnmanagedType.Interface)] ICreateMosaicDatasetParameters pParameters, [In][MarshalAs(UnmanagedType.BStr)] string configurationKeyword);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IMosaicDataset OpenMosaicDataset([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteMosaicDataset([In][MarshalAs(UnmanagedType.BStr)] string Name);

        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        ESRI.ArcGIS.esriSystem.UID GUID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.esriSystem.IEnumBSTR get_PrivateDatasetNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType dtype);

        ESRI.ArcGIS.esriSystem.IEnumBSTR DataDictionaryTableNames { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        ESRI.ArcGIS.Geodatabase.IWorkspace Workspace { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geodatabase.IDataset get_Dataset([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In] int Index);

        ESRI.ArcGIS.Geodatabase.IEnumDatasetType DatasetTypes { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
