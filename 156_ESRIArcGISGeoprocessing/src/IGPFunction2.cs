// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// IUnknown-based interface whose declaration order defines the vtable, so members must not be
    /// reordered. ComAliasName only records the original type names in metadata and does not change
    /// marshalling.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("74CAAC4B-74A3-497A-891A-E5BF37DD62E4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPFunction2
    {
        /// <summary>
        /// Returns void; results and errors are reported through the IGPMessages argument, with the
        /// IArray of values, an ITrackCancel and an environment manager passed alongside.
        /// </summary>
        void Execute([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.ITrackCancel")] ITrackCancel TrackCancel, [In, ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager"), MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages")] IGPMessages message);
        string DisplayName { get; }
        UID DialogCLSID { get; }
        string HelpFile { get; }
        int HelpContext { get; }
        string MetadataFile { get; }
        /// <summary>
        /// Plain bool result with no MarshalAs, marshalled as the COM interop default.
        /// </summary>
        bool IsLicensed();
        /// <summary>
        /// Returns a VARIANT for the given IGPParameter, so the caller receives an untyped object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetRenderer([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPParameter")] IGPParameter pParam);
        /// <summary>
        /// Unlike Execute, returns its IGPMessages instead of taking one; updateValues is aliased
        /// to VARIANT_BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPMessages Validate([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, ComAliasName("VARIANT_BOOL")] bool updateValues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager envMgr);
        string Name { get; }
        /// <summary>
        /// Get-only IArray, matching the ParameterInfo that IGPFunction declares.
        /// </summary>
        IArray ParameterInfo { get; }
        IName FullName { get; }
    }
}
