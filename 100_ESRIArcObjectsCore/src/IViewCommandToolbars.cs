/*
 * Declares an IUnknown-based COM interface that pairs a read-write AutoShowToolbars flag with a
 * direct ShowToolbars call taking true or false.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7BA357DF-3D21-4A17-B027-B1A515CCDFFC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IViewCommandToolbars
    {
        /// <summary>
        /// The setter's value is marked In, so it only flows to the COM object.
        /// </summary>
        [DispId(0x60020000)]
        bool AutoShowToolbars { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowToolbars([In] bool Show);
    }
}
