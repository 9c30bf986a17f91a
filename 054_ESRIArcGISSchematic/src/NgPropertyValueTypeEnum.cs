/*
 * Tags a property value as string, integer or float, each with an explicit value.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("9B334D82-D75F-11D4-8262-00500487CC1A")]
	public enum NgPropertyValueTypeEnum
	{
		esriNgStringPropertyValue = 3,
		esriNgIntegerPropertyValue = 1,
		esriNgFloatPropertyValue = 2
	}
}
