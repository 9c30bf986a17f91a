/*
 * Declares an IUnknown-based COM interface with two calls. Each pairs an address row, passed as an
 * IObject, with an IFeature: NeedsUpdate returns a bool for the pair, and GeocodeAddress receives
 * a result feature.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Being IUnknown-based, this interface has no IDispatch slots. The two methods occupy the
    /// first slots after IUnknown and must keep their declared order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("0C79CAA6-CDEF-11D3-9F6E-00C04F8ED1C4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocodedFeatureClass {
        
        bool NeedsUpdate(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IObject address, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeature Shape);
        
        void GeocodeAddress(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IObject address, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeature result);
    }
}
