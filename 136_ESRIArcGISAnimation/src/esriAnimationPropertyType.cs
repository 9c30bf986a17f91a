/*
 * Property value types start at 1, so Int is 1 and Date is 9. The default value 0 has no name.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Animation
{
	[Guid("BBF1AF2F-A6EC-11D5-B2A0-00508BCDDE28")]
	public enum esriAnimationPropertyType
	{
		esriAnimationPropertyInt = 1,
		esriAnimationPropertyLong,
		esriAnimationPropertyDouble,
		esriAnimationPropertyBoolean,
		esriAnimationPropertyPoint,
		esriAnimationPropertyExtent,
		esriAnimationPropertyRGBColor,
		esriAnimationPropertyString,
		esriAnimationPropertyDate
	}
}
