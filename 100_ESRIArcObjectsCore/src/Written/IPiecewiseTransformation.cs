// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("EA641ACD-D7B6-4BBF-A1BA-E532D10C8545")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPiecewiseTransformation
    {
        /// <summary>
        /// SizeParamIndex=1 points at cMeasures, since Direction is index 0. So cMeasures = 3 makes
        /// the marshaller treat both inMeasures and outMeasures as three elements long.
        /// </summary>
        void TransformMeasuresFF([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        void TransformMeasuresFI([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        void TransformMeasuresIF([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        void TransformMeasuresII([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        /// <summary>
        /// inPoints and outPoints are refs to a single element, for example ref buf[0] of a
        /// caller's array. The callee gets only that address and cPoints, so the storage behind
        /// each ref must hold all cPoints points.
        /// </summary>
        void TransformPointsFF([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        void TransformPointsFI([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        void TransformPointsIF([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        void TransformPointsII([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
    }
}
