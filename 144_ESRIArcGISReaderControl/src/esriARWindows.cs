// Same enum as part 109's, under this library's namespace.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
	/// <summary>
	/// Values run from 0 in declaration order, esriARWindowsFind to esriARWindowsMyPlaces at 15.
	/// Removing esriARWindowsFindNearbyPlacesDeprecated (14) would shift esriARWindowsMyPlaces to
	/// 14.
	/// </summary>
	[Guid("5842F1FD-8CA0-4C47-BE2E-1D04DE3C19F2")]
	public enum esriARWindows
	{
		esriARWindowsFind,
		esriARWindowsMagnifier,
		esriARWindowsSearchHelp,
		esriARWindowsHelpContents,
		esriARWindowsFileProperties,
		esriARWindowsAddInternetSite,
		esriARWindowsManageInternetSite,
		esriARWindowsInternetBrowser,
		esriARWindowsPageSetup,
		esriARWindowsPrinter,
		esriARWindowsIdentify,
		esriARWindowsPMFTitle,
		esriARWindowsRouting,
		esriARWindowsFindXY,
		esriARWindowsFindNearbyPlacesDeprecated,
		esriARWindowsMyPlaces
	}
}
