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
    /// Being ComImport, constructing this class makes the runtime create the COM object registered
    /// under this class GUID, and each extern member below is forwarded by the runtime to that
    /// object instead of running as managed code.
    /// </summary>
    [ComImport, Guid("CAFF4A94-A3BB-4F82-B808-C51A75D0B87A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ValidationEnvironPropertiesHelperClass : ValidationEnvironPropertiesHelper, IValidationEnvironPropertiesHelper
    {
        /// <summary>
        /// All five setters take the target IPropertySet first, so successive calls can write into
        /// one shared environment object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilterSet([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IRevResourceFilterSet ipFilterSet);
        /// <summary>
        /// The selection travels as its reviewerFeaturesSelection integer, so the implicit
        /// numbering in that enum decides what the component receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserSelection([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In] reviewerFeaturesSelection eSelection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddStoreGeometryFlag([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In] bool bStoreGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHaltOnDefaultFailure([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In] bool bHalt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultCheckGuids([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IStringArray ipCheckGuids);
    }
}
