using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// C# representataion of IMolodenskyTransformation Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0CDF92B3-C2A0-11D2-BD08-0000F875BCCE")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMolodenskyTransformation : IGeoTransformation
    {
        /// <summary>
        /// With SizeParamIndex = 1, the marshaler sizes both arrays from cMeasures, the second
        /// parameter counting from zero. Both arrays must therefore hold at least cMeasures
        /// elements. For example, cMeasures = 3 marshals three doubles in and three doubles out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);
        /// <summary>
        /// Takes double input and gives int output. Both arrays are still sized from cMeasures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);
        /// <summary>
        /// The point buffers are passed as ref to a single element, so callers pass ref to the
        /// first element of each array, and the native side reads or writes from that address using
        /// cPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        /// <summary>
        /// inPoints is marked [In], so only the input buffer is sent in. Results come back through
        /// outPoints as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        [DispId(1610743808)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Both spatial references come back through out parameters as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutSpatialReferences([MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] ISpatialReference to);
        /// <summary>
        /// The parameters are ref, not out, so C# requires dx, dy and dz to be assigned before the
        /// call, even though the call is a read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParameters(ref double dx, ref double dy, ref double dz);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutParameters(double dx, double dy, double dz);
    }
}
