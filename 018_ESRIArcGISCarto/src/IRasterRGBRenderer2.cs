/*
 * Declares a second dual COM interface that repeats the paired set and query calls of the first
 * one, then adds a readable and writable index and an on/off flag for each of the red, green and
 * blue channels.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("0A74C4BB-0353-43A0-9888-CC230DCCE29E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRasterRGBRenderer2
	{
		void SetBandIndices(int redIndex, int greenIndex, int blueIndex);
		void QueryBandIndices(out int redIndex, out int greenIndex, out int blueIndex);
		int RedBandIndex
		{
			get;
			set;
		}
		int GreenBandIndex
		{
			get;
			set;
		}
		int BlueBandIndex
		{
			get;
			set;
		}
		bool UseRedBand
		{
			get;
			set;
		}
		bool UseGreenBand
		{
			get;
			set;
		}
		bool UseBlueBand
		{
			get;
			set;
		}
	}
}
