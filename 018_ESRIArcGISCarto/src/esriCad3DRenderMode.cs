/*
 * Five 3D render modes for CAD drawing, numbered 0 to 4 in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("475F9172-7E05-11D4-A1D1-444553547777")]
	public enum esriCad3DRenderMode
	{
		esriCad3DRenderWireFrame,
		esriCad3DRenderFlatFilled,
		esriCad3DRenderHiddenLine,
		esriCad3DRenderFlatShaded,
		esriCad3DRenderGouraudShaded
	}
}
