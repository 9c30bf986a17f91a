/*
 * Document permission kinds, numbered 0 to 13.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("D85A72A6-FDE1-49A3-BA3F-739671B4500A")]
	public enum esriARDocumentPermissions
	{
		/// <summary>
		/// The values are sequential, not powers of two, and there is no Flags attribute, so OR-ing
		/// them does not build a set: Print (0) | Export (1) yields 1, which is just Export.
		/// </summary>
		esriARDocumentPermissionsPrint,
		esriARDocumentPermissionsExport,
		esriARDocumentPermissionsIdentify,
		esriARDocumentPermissionsFind,
		esriARDocumentPermissionsChangeView,
		esriARDocumentPermissionsChangeLayerVisibility,
		esriARDocumentPermissionsHyperlink,
		esriARDocumentPermissionsMeasure,
		esriARDocumentPermissionsViewTOC,
		esriARDocumentPermissionsOnlyInArcReader,
		esriARDocumentPermissionsQueryFeatures,
		esriARDocumentPermissionsQueryValues,
		esriARDocumentPermissionsCopyViewToClipboard,
		esriARDocumentPermissionsInternalObjects
	}
}
