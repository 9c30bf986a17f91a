/*
 * Produces graphic elements for the area of an envelope on a display in two ways: GenerateGraphics
 * returns them as one IEnumElement, while StartGeneratingGraphics takes the same area and display
 * plus attribute, group-symbol and selected-only flags, and NextFeatureAndGraphic yields a feature
 * with its element on each call. The interface is dual, so its vtable follows IDispatch's methods
 * in the order written.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFDOGraphicsLayerRead Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("5CEAE408-4C0A-437F-9DB3-054D83919850")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFDOGraphicsLayerRead {
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumElement GenerateGraphics([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope box, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In()] System.Boolean useGroupSymbolElement);
        
        void StartGeneratingGraphics([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope box, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] System.Boolean withAttributes, [System.Runtime.InteropServices.In()] System.Boolean useGroupSymbolElement, [System.Runtime.InteropServices.In()] System.Boolean selectedRecordsOnly);
        
        /// <summary>
        /// It takes no inputs, so the pair it returns depends on state held by the COM object;
        /// StartGeneratingGraphics is the only member here that supplies such inputs.
        /// </summary>
        void NextFeatureAndGraphic([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IFeature Feature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IElement Element);
    }
}
