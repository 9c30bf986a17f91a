/*
 * Sync directions for attachments; Undefined at 0 is distinct from None at 1, so the default zero
 * is not None.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("A552EAEC-4010-4B67-9C41-EDB7DC1D29E3")]
	public enum esriAttachmentsSyncDirection
	{
		esriAttachmentsSyncDirectionUndefined = 0,
		esriAttachmentsSyncDirectionNone = 1,
		esriAttachmentsSyncDirectionUpload = 2,
		esriAttachmentsSyncDirectionBidirectional = 3
	}
}
