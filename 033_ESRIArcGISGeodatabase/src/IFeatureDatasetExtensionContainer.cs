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
    /// Looks up an extension on a feature dataset by dataset type and returns it as a COM interface
    /// pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0A427102-1E8D-41B6-A633-A2F3770A78B5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureDatasetExtensionContainer
    {
        /// <summary>
        /// The dataset type goes in by value as its enum integer; the result is typed
        /// IFeatureDatasetExtension, so its Init member can be called on it without a further cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureDatasetExtension FindExtension([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType datasetType);
    }
}
