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
    /// <summary>
    /// Three helper methods. PreserveSig is not set, so a failing HRESULT from any of them surfaces
    /// as a COMException instead of a return code.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C7E12316-A63A-40BA-AA44-8E821B00FDE3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUavUasBuilderHelper
    {
        /// <summary>
        /// The file name crosses as a BSTR, and the native check's answer comes back as the bool
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsUavUasFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// The three results arrive in out doubles. If the call throws, those variables hold no
        /// result and callers must not use them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryGPSLocation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset pDataset, out double lat, out double lon, out double alt);
        /// <summary>
        /// Builds the result from the given property set and image file name, and returns it as an
        /// IPropertySet interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet GetOrientation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet orientationParameters, [In, MarshalAs(UnmanagedType.BStr)] string imageFileName);
    }
}
