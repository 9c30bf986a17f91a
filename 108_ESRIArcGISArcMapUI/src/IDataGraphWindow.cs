/*
 * Defines a vtable-only COM interface that extends IDataWindow with position, visibility and
 * refresh calls for a graph window. Its methods must stay in the order shown, because calls are
 * bound by vtable slot.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    [Guid("36DDD84E-D5DC-11D3-A65E-0008C7DF88DB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphWindow : IDataWindow
    {
        
        /// <summary>
        /// The four window edges come back through separate out parameters. PutPosition takes them
        /// in the same order: left, top, right, bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryPosition(out int left, out int top, out int right, out int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show([In] bool Show);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
    }
}
