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
    /// Three slots: the CompatibleFeatureClasses method, then the TargetWorkspace getter and
    /// setter, in that order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6EE6DE50-59BA-4460-88E5-3EB4A0B343CA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUWorkspace
    {
        /// <summary>
        /// Takes an IUTable, while IUFeatureDataset.CompatibleFeatureClasses takes an
        /// IUFeatureClass; both return INamedSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INamedSet CompatibleFeatureClasses([In, MarshalAs(UnmanagedType.Interface)] IUTable pTable);
        /// <summary>
        /// Read-write link to a Geodatabase IWorkspace, passed in and out as an interface pointer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IWorkspace TargetWorkspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
