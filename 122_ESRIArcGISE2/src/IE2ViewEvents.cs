// Written from its callers; GUID is the interface ID its event provider looks up.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("239A9514-DF24-41B0-B9F8-EAC323BD21B3")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2ViewEvents
    {
        void OnLayerAdded([MarshalAs(UnmanagedType.Interface)] IE2LayerDescription layerDescription);
        void OnLayerDeleted();
        void OnLayerReordered();
        void OnSelectionChanged();
        void OnStartDraw();
        void OnFinishDraw();
    }
}
