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
    /// Batch job helper that opens, saves and refreshes jobs; the jobs it returns are the
    /// IRevBatchJob objects that IRevUtils.ValidateBatchJob and RevEngineClass.RunBatchJob consume.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5F88590D-8D4D-4A22-8342-41359EC25D10"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReviewerBatchJobHelper
    {
        /// <summary>
        /// The location is passed as a BSTR and the opened job comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevBatchJob OpenBatchJob([In, MarshalAs(UnmanagedType.BStr)] string bstrBatchJobLocation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveBatchJob([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipRevBatchJob);
        /// <summary>
        /// Takes a job location and a version string plus a target workspace, returns the job with
        /// its resources updated, and collects problems in the caller-supplied error collection
        /// instead of returning them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevBatchJob UpdateBatchJobResources([In, MarshalAs(UnmanagedType.BStr)] string bstrBatchJobLocation, [In, MarshalAs(UnmanagedType.BStr)] string bstrBatchJobVersion, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipProcessErrors);
    }
}
