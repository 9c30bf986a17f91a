/*
 * Declares a restricted IUnknown COM interface with a single call that builds a segment from two
 * points passed by reference, Z, M and ID arrays and a modifier byte buffer. The new segment and a
 * byte count come back through out parameters.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("E057DB88-E1AF-11D0-830F-0000F8034032")]
	[TypeLibType(TypeLibTypeFlags.FRestricted)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentFactory
	{
		/// <summary>
		/// segmentModifier's length is read from numModifierBytes, the argument at position 5
		/// counting from zero.
		/// </summary>
		void CreateSegment([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint from, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint to, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 2)] double[] zs, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 2)] double[] ms, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 2)] int[] IDs, [In] int numModifierBytes, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] byte[] segmentModifier, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference, [MarshalAs(UnmanagedType.Interface)] out ISegment outSegment, out int cBytesRead);
	}
}
