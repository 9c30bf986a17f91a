/*
 * Extends the line symbol interface with a call that turns an input geometry into a placed output
 * geometry, returned through an out parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{	
	[ComImport]
	[Guid("470B7273-3552-11D6-A12D-00508BD60CB9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILine3DPlacement : ESRI.ArcGIS.Display.ILineSymbol
	{
		/// <summary>
		/// When the optional arguments are omitted, enforcedZ is -1.1E+38 and zScale is 1.0.
		/// </summary>
		void ApplyToLine([In,MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry inShape, 
			[Out, MarshalAs(UnmanagedType.Interface)]out ESRI.ArcGIS.Geometry.IGeometry outShape, 
			[In, Optional, DefaultParameterValue(-1.1E+38)] double enforcedZ, 
			[In, Optional, DefaultParameterValue(1.0)] double zScale);
	}


}
