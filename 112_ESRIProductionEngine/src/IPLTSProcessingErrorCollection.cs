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
    /// Exposes errors and warnings as two separate sets, each with a count, an IEnumBSTR enumerator
    /// and an Add method, plus two bool flags.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E895BEFB-0241-4619-9E44-D93F12FE3259"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPLTSProcessingErrorCollection
    {
        int ErrorCount { get; }
        IEnumBSTR Errors { [return: MarshalAs(UnmanagedType.Interface)] get; }
        int WarningCount { get; }
        IEnumBSTR Warnings { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The message text crosses as a BSTR; errors and warnings are added through separate
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void AddError([In, MarshalAs(UnmanagedType.BStr)] string bstrError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void AddWarning([In, MarshalAs(UnmanagedType.BStr)] string bstrWarning);
        /// <summary>
        /// Readable and writable, unlike IsProcessAbort below, which has only a getter; both flags
        /// marshal as VARIANT_BOOL.
        /// </summary>
        bool IsFatalError { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        bool IsProcessAbort { get; }
    }
}
