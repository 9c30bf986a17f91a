/*
 * Packet setting: 0 means no setting, the default, and 1 includes neighbors in the packet.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("3A002FEE-FADE-422E-9591-5909F4DC9663")]
	public enum esriCadastralPacketSetting
	{
		esriCadastralPacketNoSetting = 0,
		esriCadastralPacketNeighborsInPacket = 1
	}
}
