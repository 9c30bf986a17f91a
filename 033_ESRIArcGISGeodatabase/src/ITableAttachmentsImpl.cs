using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Geodatabase
{
        /// <summary>
        /// Represents the ITableAttachmentsImpl interface.
        /// </summary>
		[ComImport]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		[Guid("DB288DC5-089C-4304-8135-BBCDA9101EDC")]
		public interface ITableAttachmentsImpl
		{
			#region Methods
            /// <summary>
            /// The method UpgradeAttachments.
            /// </summary>
			void UpgradeAttachments();
			#endregion
		}
	
}
