/*
 * Cogo attribute field slots, grouped into node, arc and polygon ranges that don't overlap.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("0C34F5C5-FE9D-48CF-8E0A-F7F6083066E2")]
	public enum esriCFCogoAttributeField
	{
		esriCFCogoNodeHASH,
		esriCFCogoNodeLINEPNTPARCEL,
		esriCFCogoNodeCATEGORY,
		/// <summary>
		/// Arc fields restart at 10, so the node fields keep 0 to 2 and the arc fields run from 10
		/// to 23.
		/// </summary>
		esriCFCogoArcFNODE = 10,
		esriCFCogoArcTNODE,
		esriCFCogoArcLPOLY,
		esriCFCogoArcRPOLY,
		esriCFCogoArcANGLE,
		esriCFCogoArcDISTANCE,
		esriCFCogoArcRADIUS,
		esriCFCogoArcDELTA,
		esriCFCogoArcARCLENGTH,
		esriCFCogoArcSIDE,
		esriCFCogoArcCATEGORY,
		esriCFCogoArcACCURACYCAT,
		esriCFCogoArcCALCULATED,
		esriCFCogoArcTYPE,
		/// <summary>
		/// Polygon fields restart at 30 and run from 30 to 38, leaving 24 to 29 unnamed.
		/// </summary>
		esriCFCogoPolygonHASH = 30,
		esriCFCogoPolygonAREA,
		esriCFCogoPolygonPIN,
		esriCFCogoPolygonPLAN,
		esriCFCogoPolygonACCURACYCAT,
		esriCFCogoPolygonTYPE,
		esriCFCogoPolygonHISTORIC,
		esriCFCogoPolygonLEGALSTARTDATE,
		esriCFCogoPolygonLEGALENDDATE
	}
}
