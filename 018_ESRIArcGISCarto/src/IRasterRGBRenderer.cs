/*
 * Declares a dual COM interface, bound to its GUID, whose two calls write three band indices in
 * one step and read all three back through out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("877D65A8-7D78-11D2-9F2B-00C04F8ED1D7")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRasterRGBRenderer
	{
		void SetBandIndices(int redIndex, int greenIndex, int blueIndex);
		void QueryBandIndices(out int redIndex, out int greenIndex, out int blueIndex);
	}
}
