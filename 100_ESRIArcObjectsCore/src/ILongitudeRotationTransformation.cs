using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcObjects.Core
{
	[Guid("64C7C780-DA8B-11D3-9F60-00C04F6BDD7F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface ILongitudeRotationTransformation : IGeoTransformation
	{
		/// <summary>
		/// SizeParamIndex=1 ties the size of both arrays to cMeasures, so with cMeasures = 3 each
		/// array is expected to hold three values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		/// <summary>
		/// The point buffers are passed as a ref to one element, so the caller passes the first
		/// element of an array and native code works from that address. The array behind it has to
		/// be large enough for cPoints points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
		/// <summary>
		/// Only this point overload marks inPoints as [In]; the other three leave it as a plain
		/// ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
		/// <summary>
		/// The DispId gives Name a fixed dispatch number, and both accessors marshal the text as a
		/// BSTR.
		/// </summary>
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
		/// Both references come back through out parameters in one call, in the same from and to
		/// order that PutSpatialReferences takes them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutSpatialReferences([MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] ISpatialReference to);
	}
}
