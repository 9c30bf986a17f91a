/*
 * Kinds of line point: standard is 0, the default, and break is 1.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("54D7A2E0-6BDD-470F-AA75-0EE54D6433C3")]
	public enum esriCadastralLinePointCategory
	{
		esriCadastralLinePointStandard = 0,
		esriCadastralLinePointBreak = 1
	}
}
