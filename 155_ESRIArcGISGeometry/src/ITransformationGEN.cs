// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("AE10706E-6B72-41FB-968B-69F025334736"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransformationGEN
    {
        /// <summary>
        /// In the array forms both arrays go by reference, and outMeasures is marked In and Out, so
        /// its contents travel to the callee and come back, and the caller's variable may hold a
        /// different array on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref double[] inMeasures, [In, Out] ref double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref double[] inMeasures, [In, Out] ref int[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref int[] inMeasures, [In, Out] ref double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref int[] inMeasures, [In, Out] ref int[] outMeasures);
        /// <summary>
        /// The point forms have the same parameter types as the measure forms, so only the method
        /// name tells a point call from a measure call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref double[] inPoints, [In, Out] ref double[] outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref double[] inPoints, [In, Out] ref int[] outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref int[] inPoints, [In, Out] ref double[] outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref int[] inPoints, [In, Out] ref int[] outPoints);
        /// <summary>
        /// The counted forms give the callee only cMeasures and the address of one element, so pass
        /// ref buffer[0] of buffers large enough for cMeasures entries, not the array itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
    }
}
