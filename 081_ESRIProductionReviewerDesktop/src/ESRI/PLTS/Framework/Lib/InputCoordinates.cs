/*
 * Holds a Y and an X coordinate as public doubles that stay NaN until set.
 */
using System;
using ESRI.ArcGIS.Geometry;

namespace ESRI.PLTS.Framework.Lib
{
	public class InputCoordinates
	{
		public double YLat = Double.NaN;
		public double XLong = Double.NaN;
	}
}
