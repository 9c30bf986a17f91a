/*
 * Identifies ten attachment-table fields with consecutive values 0 through 9.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("4E161CAE-3046-46C9-AA79-C12DA9C4709B")]
	public enum esriAttachmentTableField
	{
		esriAttachmentTableFieldName = 0,
		esriAttachmentTableFieldData = 1,
		esriAttachmentTableFieldContentType = 2,
		/// <summary>
		/// The parent's ID and global ID, at 3 and 4, are separate from the row's own ObjectID and
		/// GlobalID at 5 and 6.
		/// </summary>
		esriAttachmentTableFieldParentID = 3,
		esriAttachmentTableFieldParentGlobalID = 4,
		esriAttachmentTableFieldObjectID = 5,
		esriAttachmentTableFieldGlobalID = 6,
		esriAttachmentTableFieldSize = 7,
		esriAttachmentTableFieldKeywords = 8,
		esriAttachmentTableFieldExifInfo = 9
	}
}
