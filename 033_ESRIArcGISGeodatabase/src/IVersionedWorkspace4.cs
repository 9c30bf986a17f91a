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
    /// Lists a workspace's versions, finds one by name and gives a recommended reconcile order,
    /// returning version info enumerators or an IVersion through vtable calls in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("23E1E7A5-1D7A-4D6D-AD2D-05FBA858EB94"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionedWorkspace4
    {
        IEnumVersionInfo Versions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Looks a version up by its name, passed as a BStr; any failing HRESULT surfaces as an
        /// exception rather than a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IVersion FindVersion([In, MarshalAs(UnmanagedType.BStr)] string Name);

        IEnumVersionInfo RecommendedReconcileOrder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
