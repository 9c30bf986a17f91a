/*
 * Declares a COM interface for adjusting a georeference. It covers shift, rescale, flip, mirror
 * and rotate, adjustments from paired point collections, and reset. Register and Rectify take a
 * path and a format.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	
	#pragma warning disable 1591

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("E70E1CC1-E5C6-11D3-B9C5-00C0F0567A4A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGeoReference
	{
		void Shift(double deltaX, double deltaY);

		void ReScale(double xScale, double yScale);

		void Flip();

		void Mirror();

		void Rotate(IPoint ipPivotPoint, double Angle);

		/// <summary>
		/// Takes a point collection and a direction flag and returns a point collection rather than
		/// changing the georeference.
		/// </summary>
		IPointCollection PointsTransform(IPointCollection inPoints, bool isForward);

		void TwoPointsAdjust(IPointCollection fromPoints, IPointCollection toPoints);

		/// <summary>
		/// Like TwoPointsAdjust it pairs from and to points, with an extra integer order argument.
		/// </summary>
		void Warp(IPointCollection fromPoints, IPointCollection toPoints, int order);

		void Reset();

		void Register();

		void Rectify(string fullpath, string Format);

		/// <summary>
		/// FRestricted hides this and the next two members from automation browsers. The filter
		/// travels as a raw IUnknown.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		string GetOutputName([MarshalAs(UnmanagedType.IUnknown)] object Filter, string Name);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		string GetOutputFormat([MarshalAs(UnmanagedType.IUnknown)] object Filter);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetOutputFormatFilters([MarshalAs(UnmanagedType.IUnknown)] object outputFormatFilters);
	}

	#pragma warning restore 1591
}
