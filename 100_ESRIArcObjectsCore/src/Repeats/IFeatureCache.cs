/*
 * Declares the managed view of a native feature-cache COM object. Calls go straight through its
 * vtable, so the three members keep their native slot order: Initialize takes a point and a Double
 * size, AddFeatures takes a feature class, and Contains tests a point.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFeatureCache Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A802BA71-D947-11D1-8484-0000F875B9C6")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureCache {
        
        void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point, [System.Runtime.InteropServices.In()] System.Double Size);
        
        void AddFeatures([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass fclass);
        
        /// <summary>
        /// Contains returns a plain bool with no MarshalAs, so COM interop marshals it as a
        /// VARIANT_BOOL.
        /// </summary>
        System.Boolean Contains([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
    }
}
