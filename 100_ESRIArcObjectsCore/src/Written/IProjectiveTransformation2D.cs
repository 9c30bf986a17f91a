// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Repeats IPiecewiseTransformation's eight transform signatures in the same order, but under
    /// its own GUID. Casting a COM object to this interface queries for this GUID only, so
    /// supporting one of the two interfaces does not grant the other. The attribute names are fully
    /// qualified here but mean the same as the short forms.
    /// </summary>
    [ComImport]
    [Guid("7051FEC6-B7C4-492A-A4E9-798593EFADF4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProjectiveTransformation2D
    {
        /// <summary>
        /// ComAliasName only records the COM type name of the direction enum for tools; the enum
        /// value itself is what gets marshalled. The count at parameter index 1 sets the length of
        /// both arrays.
        /// </summary>
        void TransformMeasuresFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures) ;
        void TransformMeasuresFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures) ;
        void TransformMeasuresIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures) ;
        void TransformMeasuresII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures) ;
        /// <summary>
        /// Unlike the measure calls, no array length is marshalled here. The native side has only
        /// the addresses behind inPoints and outPoints plus cPoints, so the storage behind each ref
        /// must cover cPoints points.
        /// </summary>
        void TransformPointsFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints) ;
        /// <summary>
        /// The [In] on inPoints marks it as input only for the marshaller. outPoints keeps plain
        /// ref semantics, so results are written back through it.
        /// </summary>
        void TransformPointsFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.In()] ref double inPoints, ref int outPoints) ;
        void TransformPointsIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints) ;
        void TransformPointsII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints) ;
    }
}
