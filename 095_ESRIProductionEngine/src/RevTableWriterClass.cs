/*
 * Creatable COM writer that takes an IRevResultEnum and an IRevSession and writes the results out.
 * It reports how many were written through an out int and reports problems as an
 * IPLTSProcessingErrorCollection. That is the same collection type
 * ReviewerBatchJobHelperClass.UpdateBatchJobResources accepts.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F9FA581E-A692-41BC-A9EA-9B1D0A91A394")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevTableWriterClass : RevTableWriter, IRevTableWriter2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPLTSProcessingErrorCollection WriteErrorsToErrorTable([In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipRevErrors, [In, MarshalAs(UnmanagedType.Interface)] IRevSession ipRevSession, [In, MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelProcessDialog, out int numberWritten);
        /// <summary>
        /// Adds a results context and flags for session properties and duplicate checking on top of
        /// the error-table call. Both write calls take an ICancelProcessDialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPLTSProcessingErrorCollection WriteResults([In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipRevResults, [In, MarshalAs(UnmanagedType.Interface)] IRevSession ipRevSession, [In] reviewerResultsContext eRevResultsContext, [In] bool vblnUseSessionProps, [In] bool vblnCheckDuplicates, [In, MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelProcessDialog, out int lngNumberWritten);
    }
}
