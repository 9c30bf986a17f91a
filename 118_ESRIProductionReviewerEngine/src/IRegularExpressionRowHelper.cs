/*
 * Declares a COM interface whose methods accept IRegularExpressionConstraint values, return one by
 * int index or report a count, return string enumerations for an IRow, and write into a processing
 * error collection. Every call is dispatched through the native object's vtable.
 */
namespace ESRI.Production.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown derives the interface from IUnknown without IDispatch, so it cannot be
    /// late-bound. The member order here defines the vtable slots, so reordering members would
    /// misroute calls.
    /// </summary>
    [Guid("57A31431-1C15-442F-B084-680B2926F680"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IRegularExpressionRowHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddRegularExpression([In, MarshalAs(UnmanagedType.Interface)] IRegularExpressionConstraint ipConstraint);
        /// <summary>
        /// The row goes in as an IRow interface pointer and the strings come back through an
        /// IEnumBSTR enumerator, not as a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumBSTR GetMatchesFromRow([In, MarshalAs(UnmanagedType.Interface)] IRow ipRow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRegularExpressionConstraint GetRegularExpression([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ValidateRegularExpressions([In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipErrorCollection);
        int RegularExpressionCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
