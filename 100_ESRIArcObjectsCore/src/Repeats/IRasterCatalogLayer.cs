/*
 * Declares a COM layer interface, derived from ILayer. It draws a given draw phase onto a display
 * under a cancel tracker, and it is created from an IRasterCatalogTable.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("AF9930F0-F61E-11D3-8D6C-00C04F5B87B2")]
    public interface IRasterCatalogLayer : ILayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Draw([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Create([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalogTable pCatalog);
    }
}
