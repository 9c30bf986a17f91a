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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D5262425-8416-40AA-9A48-F9C372D381C9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IItemTemplate2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableEnhancement([In] bool bEnableEnhancement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddAncillaryDataset([In][MarshalAs(UnmanagedType.BStr)] string sOutputDatasetTag, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionTemplateName, [In][MarshalAs(UnmanagedType.BStr)] string sPrimaryChainConnectorVariable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAncillaryDatasets([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppOutputDatasetTags, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppFunctionTemplateNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppPrimaryChainConnectorVariables);
    }
}
