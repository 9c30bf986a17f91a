/*
 * Extends the marker symbol interface with point placement, which yields a geometry through an out
 * parameter. It also adds rotation angles for the x, y and z axes, set and read back as three
 * doubles.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport]
	[Guid("773F7276-AEFB-11D5-8112-00C04FA0ADF8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMarker3DPlacement : ESRI.ArcGIS.Display.IMarkerSymbol
	{
		/// <summary>
		/// When the optional arguments are omitted, enforcedZ is -1.1E+38, unitFactor is 0.0 and
		/// zScale is 1.0.
		/// </summary>
		void ApplyToPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint inShape, 
			[Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry outShape, 
			[In, Optional, DefaultParameterValue(-1.1E+38)] double enforcedZ, 
			[In, Optional, DefaultParameterValue(0.0)] double unitFactor, 
			[In, Optional, DefaultParameterValue(1.0)] double zScale);

		void QueryRotationAngles(
			out double xAngle,
			out double yAngle, 
			out double zAngle);

		void SetRotationAngles(
			[In] double xAngle,
			[In] double yAngle,
			[In] double zAngle);
	}
}
