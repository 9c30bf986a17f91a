/*
 * Exposes a native cursor: Next and Reset are calls with no arguments, while TopLeft and
 * PixelBlock return read-only interface pointers that the runtime wraps for managed use.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3A625C22-A707-11D2-8E30-00A0249480F0")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCursor
    {
        [DispId(1610678272)]
        IPnt TopLeft {[return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(1610678273)]
        IPixelBlock PixelBlock {[return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Under COM interop the bool crosses as a VARIANT_BOOL, and a failing HRESULT raises an
        /// exception rather than returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Next();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
