/*
 * Declares a broader COM view of a feature cache. Besides Initialize and Contains, it can be
 * filled from a feature class or an enumeration of layers, each clipped to an IEnvelope. Cached
 * features are then read back by position through Count and the indexer. Its slot order differs
 * from IFeatureCache, so the two interfaces are not interchangeable even where member names match.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFeatureCache2 Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FCF1E491-5BA6-11D4-8367-0080C7E20671")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureCache2 {
        
        /// <summary>
        /// Unlike the one-argument AddFeatures in IFeatureCache, this one also takes an IEnvelope
        /// Clip, and the two can't be swapped because their slots differ.
        /// </summary>
        void AddFeatures([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass fclass, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Clip);
        
        void AddLayers([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumLayer Layers, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Clip);
        
        void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point, [System.Runtime.InteropServices.In()] System.Double Size);
        
        System.Boolean Contains([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
        
        [System.Runtime.InteropServices.DispId(1610678276)]
        System.Int32 Count {
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678277)]
        [System.Runtime.CompilerServices.IndexerName("Feature")]
        IFeature this[[System.Runtime.InteropServices.In()] System.Int32 Index] {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
    }
}
