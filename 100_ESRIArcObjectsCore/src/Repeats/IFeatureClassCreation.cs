/*
 * Declares a one-member dual COM interface exposing the read-only Boolean CanCreateFromPoint,
 * which is read from the native object and crosses as a VARIANT_BOOL.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFeatureClassCreation Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("60749651-4F54-11D2-89FC-006097AFF44E")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureClassCreation {
        
        [System.Runtime.InteropServices.DispId(1610678272)]
        System.Boolean CanCreateFromPoint {
            get ;
        }
    }
}
