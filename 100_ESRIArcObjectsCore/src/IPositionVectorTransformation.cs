/*
 * Declares a COM vtable interface, extending IGeoTransformation, through which managed code passes
 * arrays of measures or buffers of points to a native transformation object and gets the results
 * back in output arrays or buffers. Every member is an InternalCall with no managed body, so each
 * call goes to the COM object's vtable slot matching its position in this declaration; reordering
 * or inserting members would route calls to the wrong native entries. The Put and Get methods
 * carry a pair of spatial references and seven named parameters across the same boundary.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("063954B1-C1FB-11D2-BD07-0000F875BCCE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPositionVectorTransformation : IGeoTransformation
	{
		/// <summary>
		/// SizeParamIndex = 1 makes the marshaler take both array lengths from cMeasures, so
		/// cMeasures must not exceed the length of either array; with cMeasures 3, three doubles go
		/// in and three come out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);
		/// <summary>
		/// Same count rule as above, but the output array holds ints while the input stays double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);
		/// <summary>
		/// Input is an int array and output a double array, both sized by cMeasures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);
		/// <summary>
		/// Both arrays are ints and both are sized by cMeasures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);
		/// <summary>
		/// Each buffer is a single double passed by reference, so a caller passes the first
		/// element, as in ref arr[0], and the native side reads and writes cPoints points from that
		/// address; sizing the buffers is up to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
		/// <summary>
		/// The input buffer carries [In], so it is marshaled only from caller to callee; the output
		/// is an int buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
		/// <summary>
		/// Both references are out parameters, so the callee assigns them and the caller need not
		/// initialize them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutSpatialReferences([MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] ISpatialReference to);
		/// <summary>
		/// The seven values are positional: dx, dy, dz, then rx, ry, rz, then s.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutParameters(double dx, double dy, double dz, double rx, double ry, double rz, double s);
		/// <summary>
		/// These are ref rather than out, so C# requires all seven variables to be assigned before
		/// the call; the callee then writes its values into them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetParameters(ref double dx, ref double dy, ref double dz, ref double rx, ref double ry, ref double rz, ref double s);
	}
}
