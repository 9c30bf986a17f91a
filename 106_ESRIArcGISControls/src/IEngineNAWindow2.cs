/*
 * Declares the COM vtable interface that managed code uses to drive a network analysis window.
 * Through it, code reads and sets the active analysis layer, category and category group, and
 * reads the selection and window handle. It also brackets work on an analysis context with start,
 * stop and abort calls. Each member is an InternalCall stub, so the runtime forwards the call to
 * the COM object, marshalling strings as BSTRs and objects as interface pointers.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown makes this an early-bound vtable interface, so the declaration order of
    /// the members below fixes their slots, and reordering or inserting members would call the
    /// wrong native methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("56AC44F5-813D-4DB5-AAAC-34650D82B2D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEngineNAWindow2 : IEngineNAWindow
    {
        /// <summary>
        /// Message is write-only because only a setter is declared, and the value is passed in as a
        /// BSTR.
        /// </summary>
        [DispId(0x60010000)]
        string Message { [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60010001)]
        ESRI.ArcGIS.NetworkAnalyst.INALayer ActiveAnalysis { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60010003)]
        IEngineNAWindowCategory ActiveCategory { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60010005)]
        ESRI.ArcGIS.Carto.ISelection Selection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// IndexerName exposes the indexer as CategoryByNAClassName to callers without indexer
        /// syntax, while C# reads it as window[name], with the name marshalled as a BSTR.
        /// </summary>
        [IndexerName("CategoryByNAClassName"), DispId(0x60010006)]
        IEngineNAWindowCategory this[[In, MarshalAs(UnmanagedType.BStr)] string Name] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateContent([In, MarshalAs(UnmanagedType.Interface)] IEngineNAWindowCategory Category);
        /// <summary>
        /// The bool arguments here and in DelayWindowUpdates carry no MarshalAs, so they cross as
        /// the COM default VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DelayEvents([In, MarshalAs(UnmanagedType.Interface)] IEngineNAWindowCategory pCategory, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DelayWindowUpdates([In] bool flag);
        /// <summary>
        /// hWnd is read-only and comes back as a 32-bit int tagged with the esriSystem.OLE_HANDLE
        /// alias, so callers that need an IntPtr must convert it themselves.
        /// </summary>
        [DispId(0x6001000a), ComAliasName("esriSystem.OLE_HANDLE")]
        int hWnd { [return: ComAliasName("esriSystem.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x6001000b)]
        ESRI.ArcGIS.Display.IColor ItemSelectionColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// StartOperation, StopOperation and AbortOperation each take the same analysis context
        /// interface, and StopOperation also passes a message string as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartOperation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INAContext pNAContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopOperation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INAContext pNAContext, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AbortOperation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INAContext pNAContext);
        /// <summary>
        /// This member is declared after AbortOperation, so its getter and setter occupy the vtable
        /// slots that follow the operation methods.
        /// </summary>
        [DispId(0x60020000)]
        IEngineNAWindowCategoryGroup ActiveCategoryGroup { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
