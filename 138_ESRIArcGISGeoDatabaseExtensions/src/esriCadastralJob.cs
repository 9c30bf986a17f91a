/*
 * All is -1, so the enum's default, 0, is esriCFJobActive rather than All.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("65313200-9417-4042-9A04-0520BC7229D9")]
	public enum esriCadastralJob
	{
		esriCFJobAll = -1,
		esriCFJobActive = 0,
		esriCFJobCommitted = 1
	}
}
