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
    /// Single-member COM interface; its only slot is the FeatureClass getter, placed right after
    /// the IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FC83A073-3327-4399-B22A-1262D5A5C5B4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUFeature
    {
        /// <summary>
        /// Returns the class through the IUTable interface rather than IUFeatureClass.
        /// </summary>
        IUTable FeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
