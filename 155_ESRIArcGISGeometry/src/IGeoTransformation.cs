/*
 * Declares a coordinate-transformation COM interface that converts measure and point buffers in a
 * chosen direction and gets or sets a pair of spatial references. The FF, FI, IF and II suffixes
 * match the element types in the signatures: double to double, double to int, int to double, and
 * int to int. Members are bound by vtable order, so their order here must not change.
 */
using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[Guid("9273BB60-C611-11D2-BD08-0000F875BCCE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IGeoTransformation : ITransformation
	{
		/// <summary>
		/// SizeParamIndex = 1 names cMeasures, counted from zero after Direction, as the element
		/// count of both arrays. For example, with cMeasures 3, each array is described to the
		/// native side as three elements long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresFF([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
								 int cMeasures,
								 [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (1))] double[] inMeasures,
								 [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (1))] double[] outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresFI([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
								 int cMeasures,
								 [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (1))] double[] inMeasures,
								 [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (1))] int[] outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresIF([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
								 int cMeasures,
								 [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (1))] int[] inMeasures,
								 [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (1))] double[] outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresII([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
								 int cMeasures,
								 [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (1))] int[] inMeasures,
								 [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (1))] int[] outMeasures);

		/// <summary>
		/// ref double passes only the address of one double, so a buffer is handed over as ref
		/// arr[0]. No length travels with it, and cPoints is the only count the native side
		/// receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsFF([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
							   int cPoints,
							   ref double inPoints,
							   ref double outPoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsFI([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
							   int cPoints,
							   [In] ref double inPoints,
							   ref int outPoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsIF([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
							   int cPoints,
							   ref int inPoints,
							   ref double outPoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsII([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
							   int cPoints,
							   ref int inPoints,
							   ref int outPoints);

		/// <summary>
		/// Both spatial references come back through out parameters rather than a return value.
		/// PutSpatialReferences takes the same pair in the same from-to order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from,
								  [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutSpatialReferences([MarshalAs(UnmanagedType.Interface)] ISpatialReference from,
								  [MarshalAs(UnmanagedType.Interface)] ISpatialReference to);
	}
}
