/*
 * Selects which path is flown: observer and target 0, observer 1, target 2.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Animation
{
	[Guid("05823856-F0B4-4A21-B447-39514F863BE9")]
	public enum esriFlyFromPathType
	{
		esriFlyFromPathObsAndTarget,
		esriFlyFromPathObserver,
		esriFlyFromPathTarget
	}
}
