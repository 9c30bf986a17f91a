/*
 * Declares a COM vtable interface that extends IOperation with a menu string, a Start call bound
 * to an editor, and a Finish call.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("12A6BBE2-85CF-4791-9750-6FBB2389E7FF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineSketchOperation : IOperation
    {
        /// <summary>
        /// Do, Undo and Redo are declared ahead of the new members, which fixes their vtable slots
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Do();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Undo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Redo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMenuString([In, MarshalAs(UnmanagedType.BStr)] string MenuString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IEngineEditor editor);
        /// <summary>
        /// Finish takes an envelope interface, an operation type enum value, and a free-form Data
        /// argument marshalled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finish([In, MarshalAs(UnmanagedType.Interface)] IEnvelope invalEnv, [In] esriEngineSketchOperationType opType, [In, MarshalAs(UnmanagedType.Struct)] object Data);
    }
}
