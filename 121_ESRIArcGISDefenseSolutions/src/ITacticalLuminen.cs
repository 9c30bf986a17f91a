using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// Declared dual with explicit DispIds, so late-bound callers depend on these numbers; keep
    /// each DispId fixed when members move, and note that 1 and 5 are not assigned here.
    /// GetLayerPresent returns its answer through an out parameter rather than a return value, so
    /// callers must read IsPresent. LayerUID strings are compared against identifiers held by the
    /// designer, so they must match exactly for toggling, clearing or lookup to hit a layer.
    /// Graphics, layers and settings pass as IUnknown, so the compiler cannot check their type.
    /// </summary>
    [ComImport, Guid("602B0B18-AFD7-4244-866D-7621E6B8C1DA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    // Provides an interface to the tactical graphic designer.
    public interface ITacticalLuminen
    {
        // Notifies the designer of a new graphic.
        [System.Runtime.InteropServices.DispId(2)]void NewGraphic([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pTacticalGraphic);
        // Notifies the designer of a new layer.
        [System.Runtime.InteropServices.DispId(3)]void NewLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pLayer);
        // Toggles the layer visibility. LayerUID is the unique identifier of the targeted layer.
        [System.Runtime.InteropServices.DispId(4)]void ToggleLayerVisibility([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]string LayerUID, [System.Runtime.InteropServices.In]bool Visible);
        // Clears all layers in the designer.
        [System.Runtime.InteropServices.DispId(6)]void ClearAllLayers();
        // Clears an individual layer with an LayerUID that matches the one in the designer.
        [System.Runtime.InteropServices.DispId(7)]void ClearLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]string LayerUID);
        // Returns if the requested layer is present for rendering in the designer.
        // LayerUID is the unique identifier of the desired layer.
        [System.Runtime.InteropServices.DispId(8)]void GetLayerPresent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]string LayerUID, out bool IsPresent);
        // Toggles if the graphics are to be rendered on the designer globe.
        [System.Runtime.InteropServices.DispId(9)]void ToggleRendering([System.Runtime.InteropServices.In]bool OnOff);
        // Notifies the designer of a new billboard graphic that will always be oriented toward
        // the viewing plane.
        [System.Runtime.InteropServices.DispId(10)]void RenderBillboardGraphic([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.In] object pTacticalGraphic);
        // Notifies the designer that a new graphic layer settings collection exists.
        [System.Runtime.InteropServices.DispId(11)]void UpdateLayerSettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.In]object pSettings);
        // Returns the requested layer's settings collection.
        [System.Runtime.InteropServices.DispId(12)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]object LookupLayerSettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In]string LayerUID);
        //Gets the current ratio of Globe Units per Feet (the Ratio units in the TacticalGraphicResizeRatio control).
        //This value can be used when importing symbols from Tactical Graphic Designer into Tactical Graphic Manager
        [System.Runtime.InteropServices.DispId(13)]double GetGlobeScaleRatio();
    }
}
