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
    /// Second writer contract, declared as its own interface rather than an extension of
    /// IRevTableWriter, so an object must be cast to this type before its two methods can be
    /// reached.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF3C2128-F567-4344-884B-93C8D654FA98"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTableWriter2
    {
        /// <summary>
        /// Same shape as IRevTableWriter.WriteErrorsToErrorTable, except that cancellation comes
        /// through an ICancelProcessDialog instead of an ITrackCancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSProcessingErrorCollection WriteErrorsToErrorTable([In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipRevErrors, [In, MarshalAs(UnmanagedType.Interface)] IRevSession ipRevSession, [In, MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelProcessDialog, out int numberWritten);
        /// <summary>
        /// Adds a results context plus two flags, one to use session properties and one to check
        /// duplicates, and reports how many results were written through the out parameter
        /// alongside the returned error collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSProcessingErrorCollection WriteResults([In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipRevResults, [In, MarshalAs(UnmanagedType.Interface)] IRevSession ipRevSession, [In] reviewerResultsContext eRevResultsContext, [In] bool vblnUseSessionProps, [In] bool vblnCheckDuplicates, [In, MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelProcessDialog, out int lngNumberWritten);
    }
}
