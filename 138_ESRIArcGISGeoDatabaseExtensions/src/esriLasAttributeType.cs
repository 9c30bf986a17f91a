/*
 * LAS attributes as bit flags: each of the 20 named attributes is its own power of two, from 1 to
 * 0x80000, so they combine with bitwise OR.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("1FF537F5-AADF-4ED3-B8ED-4A25F4D4699F")]
	public enum esriLasAttributeType
	{
		/// <summary>
		/// None is 0, the empty set; for example, intensity plus Z is 0x4001.
		/// </summary>
		esriLasNone = 0,
		esriLasIntensity = 1,
		esriLasReturnNumber = 2,
		esriLasNumberOfReturns = 4,
		esriLasScanDirectionFlag = 8,
		esriLasEdgeOfFlightLine = 0x10,
		esriLasClassCode = 0x20,
		esriLasScanAngleRank = 0x40,
		esriLasUserData = 0x80,
		esriLasPointSourceID = 0x100,
		esriLasGpsTime = 0x200,
		esriLasColorRed = 0x400,
		esriLasColorGreen = 0x800,
		esriLasColorBlue = 0x1000,
		esriLasColorRGB = 0x2000,
		esriLasZ = 0x4000,
		esriLasScannerChannel = 0x8000,
		esriLasScanAngleDegree = 0x10000,
		esriLasColorNIR = 0x20000,
		esriLasFileID = 0x40000,
		esriLasPointID = 0x80000
	}
}
