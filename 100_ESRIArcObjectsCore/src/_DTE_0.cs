/*
 * Declares a COM-imported interface through which managed code drives a native geocentric
 * translation. Its methods convert measure arrays and point buffers between double and int forms
 * in a chosen direction, set or read a pair of spatial references, and set or read three values
 * named dx, dy and dz. Calls go straight to the native object through an IUnknown-based vtable, so
 * the order of the methods here must match the native layout.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Casting a COM object to this interface makes the runtime call QueryInterface with the GUID
    /// below, and the cast throws InvalidCastException if the object does not support it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("063954B0-C1FB-11D2-BD07-0000F875BCCE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocentricTranslation : ESRI.ArcGIS.Geometry.IGeoTransformation {
        
        /// <summary>
        /// SizeParamIndex=1 makes the marshaler use cMeasures as the element count of both arrays,
        /// so with cMeasures 3 exactly three doubles of each array reach the native call, and both
        /// arrays need at least that length.
        /// </summary>
        void TransformMeasuresFF(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                    int cMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Uses the same counting rule as TransformMeasuresFF, but the results land in an int
        /// array, which must also hold cMeasures elements.
        /// </summary>
        void TransformMeasuresFI(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                    int cMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Here the input is an int array and the output a double array, both sized by cMeasures.
        /// </summary>
        void TransformMeasuresIF(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                    int cMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Both arrays are int here, and both are sized by cMeasures.
        /// </summary>
        void TransformMeasuresII(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                    int cMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Points travel as a ref to one double, so only an address reaches native code. A caller
        /// passing ref buffer[0] hands over the start of its buffer, and cPoints alone tells the
        /// native side how far to read and write, with no length check by the marshaler.
        /// </summary>
        void TransformPointsFF(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                    int cPoints, 
                    ref double inPoints, 
                    ref double outPoints);
        
        /// <summary>
        /// In marks inPoints as input only for the marshaler, while outPoints takes int results at
        /// the address given.
        /// </summary>
        void TransformPointsFI(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                    int cPoints, 
                    [System.Runtime.InteropServices.In()] ref double inPoints, 
                    ref int outPoints);
        
        /// <summary>
        /// Takes int input at the given address and writes double output, with cPoints setting how
        /// far both are read.
        /// </summary>
        void TransformPointsIF(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                    int cPoints, 
                    ref int inPoints, 
                    ref double outPoints);
        
        void TransformPointsII(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                    int cPoints, 
                    ref int inPoints, 
                    ref int outPoints);
        
        /// <summary>
        /// Both references come back as COM interface pointers that the runtime wraps for managed
        /// use.
        /// </summary>
        void GetSpatialReferences(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference from, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference to);
        
        /// <summary>
        /// Hands both references to the native object as interface pointers.
        /// </summary>
        void PutSpatialReferences(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference from, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference to);
        
        /// <summary>
        /// The parameters are ref, so callers must pass initialized doubles, and the stored values
        /// come back through them.
        /// </summary>
        void GetParameters(ref double dx, ref double dy, ref double dz);
        
        /// <summary>
        /// Takes the three values by value; GetParameters reads them back.
        /// </summary>
        void PutParameters(double dx, double dy, double dz);
    }
    
}
