/*
 * Globe window kinds numbered 0 (Find) to 12 (MyPlaces).
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("70E09B93-91F4-43EB-B582-69FCC40C460A")]
	public enum esriARGlobeWindows
	{
		esriARGlobeWindowsFind,
		esriARGlobeWindowsFileProperties,
		esriARGlobeWindowsAddInternetSite,
		esriARGlobeWindowsManageInternetSite,
		esriARGlobeWindowsInternetBrowser,
		esriARGlobeWindowsPageSetup,
		esriARGlobeWindowsPrinter,
		esriARGlobeWindowsIdentify,
		esriARGlobeWindowsAnimation,
		esriARGlobeWindowsFindXY,
		/// <summary>
		/// The Deprecated members still hold slots 10 and 11. Removing them would shift MyPlaces
		/// from 12 to 10 and change the value exchanged over COM.
		/// </summary>
		esriARGlobeWindowsRoutingDeprecated,
		esriARGlobeWindowsFindNearbyPlacesDeprecated,
		esriARGlobeWindowsMyPlaces
	}
}
