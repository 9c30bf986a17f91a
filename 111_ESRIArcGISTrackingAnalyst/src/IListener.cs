/*
 * Declares a COM interface with two calls, one to add data and one to remove it, each passing a
 * feature class together with an extent given as four doubles.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D890E524-DAB5-11D5-B811-00010265ADC5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IListener {
        
        /// <summary>
        /// The extent arrives as separate XMin, YMin, XMax and YMax doubles in that positional
        /// order, so swapping two arguments passes a different box without any error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass, [System.Runtime.InteropServices.InAttribute()] double dXMin, [System.Runtime.InteropServices.InAttribute()] double dYMin, [System.Runtime.InteropServices.InAttribute()] double dXMax, [System.Runtime.InteropServices.InAttribute()] double dYMax);
        
        /// <summary>
        /// RemoveData has the same signature as AddData, so if the two slots were swapped, each
        /// call would reach the other method without any marshaling failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass, [System.Runtime.InteropServices.InAttribute()] double dXMin, [System.Runtime.InteropServices.InAttribute()] double dYMin, [System.Runtime.InteropServices.InAttribute()] double dXMax, [System.Runtime.InteropServices.InAttribute()] double dYMax);
    }
}
