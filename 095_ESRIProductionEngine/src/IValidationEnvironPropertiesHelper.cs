// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Helpers that each write one setting into a shared IPropertySet; a caller builds one
    /// environment through several calls and can pass it as the environment to
    /// RevEngineClass.RunBatchJob or RevCompositeCheckClass.Run.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("997B4A79-86E3-4926-97DE-9CACD6875363"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IValidationEnvironPropertiesHelper
    {
        /// <summary>
        /// Every method takes the environment first and adds or overwrites one entry, so call order
        /// matters only when two calls set the same setting.
        /// </summary>
        void AddFilterSet([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IRevResourceFilterSet ipFilterSet);
        void SetUserSelection([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In] reviewerFeaturesSelection eSelection);
        void AddStoreGeometryFlag([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In] bool bStoreGeometry);
        void SetHaltOnDefaultFailure([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In] bool bHalt);
        /// <summary>
        /// Check GUIDs are passed as an IStringArray rather than one string, so several defaults
        /// are set in a single call.
        /// </summary>
        void SetDefaultCheckGuids([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IStringArray ipCheckGuids);
    }
}
