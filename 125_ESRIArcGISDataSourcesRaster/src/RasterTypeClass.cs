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
    /// Creatable COM class with its own GUID that implements RasterType; every member is extern
    /// with no C# body, so interop forwards each call to the COM object, and
    /// ClassInterfaceType.None limits it to the interfaces it lists.
    /// </summary>
    [ComImport, Guid("6BA4F61E-44E5-4005-9AC0-26B28A3AEFCF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterTypeClass : RasterType, IRasterType
    {
        /// <summary>
        /// Only a getter is declared here, so DefaultParameters cannot be assigned through
        /// IRasterType.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterType.DefaultParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each setter below passes its value as an interface pointer in the In direction only, and
        /// each getter returns an interface pointer the same way.
        /// </summary>
        extern IItemTemplateArray IRasterType.ItemTemplates { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterType.Parameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// All five members are explicit IRasterType implementations, reachable only through an
        /// IRasterType or RasterType reference.
        /// </summary>
        extern IRasterBuilder IRasterType.RasterBuilder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern IItemURIFilter IRasterType.URIFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
