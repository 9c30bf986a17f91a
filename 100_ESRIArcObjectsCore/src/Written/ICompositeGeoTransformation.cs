// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("36AD1C0C-D973-4CCD-A66B-2A647B04E2CA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICompositeGeoTransformation
    {
        /// <summary>
        /// Name is marshalled as a BSTR, with the getter's slot declared before the setter's.
        /// </summary>
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
            }
        /// <summary>
        /// inPoints and outPoints are passed by reference, so a caller normally passes ref
        /// buffer[0] and the callee works from that address. Nothing in this signature bounds the
        /// buffers, so the caller must size both for cPoints points.
        /// </summary>
        void TransformPointsFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        /// <summary>
        /// Only this overload marks inPoints as In, declaring that the input is only read by the
        /// callee.
        /// </summary>
        void TransformPointsFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.InAttribute()] ref double inPoints, ref int outPoints);
        void TransformPointsIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        void TransformPointsII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// SizeParamIndex=1 refers to cMeasures, because Direction is index 0. The count is
        /// therefore tied to both arrays: for example, arrays of length 4 are passed with cMeasures
        /// 4. double and int are blittable, so the arrays are pinned rather than converted.
        /// </summary>
        void TransformMeasuresFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        void TransformMeasuresFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        void TransformMeasuresIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        void TransformMeasuresII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        /// <summary>
        /// Both references return through out parameters in from-then-to order. from is only a
        /// contextual keyword in C#, so it is valid as a parameter name here.
        /// </summary>
        void GetSpatialReferences([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference from, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference to);
        /// <summary>
        /// The pair is passed in the same from-then-to order that GetSpatialReferences returns.
        /// </summary>
        void PutSpatialReferences([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference from, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference to);
    }
}
