/*
 * Creatable COM helper that opens a batch job from a location string into an IRevBatchJob, saves
 * one back, and updates a job's resources against a given IWorkspace. UpdateBatchJobResources
 * takes the location and version as BSTRs, plus an IPLTSProcessingErrorCollection, the type
 * RevTableWriterClass returns. It returns the resulting IRevBatchJob.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4DD3E1A3-7699-425E-936B-0BD7A2FB973C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReviewerBatchJobHelperClass : ReviewerBatchJobHelper, IReviewerBatchJobHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevBatchJob OpenBatchJob([In, MarshalAs(UnmanagedType.BStr)] string bstrBatchJobLocation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveBatchJob([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipRevBatchJob);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevBatchJob UpdateBatchJobResources([In, MarshalAs(UnmanagedType.BStr)] string bstrBatchJobLocation, [In, MarshalAs(UnmanagedType.BStr)] string bstrBatchJobVersion, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipProcessErrors);
    }
}
