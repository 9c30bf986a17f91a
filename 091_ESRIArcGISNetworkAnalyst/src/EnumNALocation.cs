/*
 * Lets code write new EnumNALocation() to create the COM class EnumNALocationClass.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[ComImport, CoClass(typeof (EnumNALocationClass)), Guid("B927AE86-4BD1-436E-BFE5-7894165D82C6")]
	public interface EnumNALocation : IEnumNALocation
	{
	}
}
