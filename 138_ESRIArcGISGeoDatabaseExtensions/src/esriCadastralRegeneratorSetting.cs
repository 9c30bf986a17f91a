/*
 * Regenerator options as single bits from 1 to 0x40, combined with bitwise OR; for example,
 * geometries plus missing points gives 5. The enum has no Flags attribute, so ToString on a
 * combination prints the number, and 0 has no name.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("F5DD1F38-7F04-4D24-8D8D-213204C6AAE0")]
	public enum esriCadastralRegeneratorSetting
	{
		esriCadastralRegenRegenerateGeometries = 1,
		esriCadastralRegenRegenerateMissingRadials = 2,
		esriCadastralRegenRegenerateMissingPoints = 4,
		esriCadastralRegenRemoveOrphanPoints = 8,
		esriCadastralRegenRemoveInvalidLinePoints = 0x10,
		esriCadastralRegenSnapLinePoints = 0x20,
		esriCadastralRegenRepairLineSequencing = 0x40
	}
}
