/*
 * Declares a COM interface for an inset window, derived from ILensWindow, with calls to query and
 * set its int position, show or hide it, refresh it and flash a location.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("279C3488-36AA-11D1-8809-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapInsetWindow : ILensWindow {
        void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
        void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
        void Show([In] bool Show);
        void Refresh();
        void FlashLocation();
    }
}
