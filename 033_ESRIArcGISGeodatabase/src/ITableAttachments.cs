using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Geodatabase
{
        /// <summary>
        /// Represents the ITableAttachments interface.
        /// </summary>
		[ComImport]
		[Guid("8FA8C2B0-5EA0-47C3-BBD2-509487498154")]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		public interface ITableAttachments
		{
			#region Properties
            /// <summary>
            /// Gets the AttachmentManager. gets property value of type IAttachmentManager
            /// </summary>
			[DispId(1610678272)]
			IAttachmentManager AttachmentManager
			{
				// The getter hands back a COM interface pointer, so the manager is a runtime
				// callable wrapper over the native object. It is read-only here; callers cannot
				// replace the manager through this interface.
				[return: MarshalAs(UnmanagedType.Interface)]
				get;
			}
            /// <summary>
            /// Gets the HasAttachments. gets property value of type System.Boolean
            /// </summary>
			[DispId(1610678273)]
			bool HasAttachments
			{
				// A read-only flag with no setter; changing it goes through AddAttachments or
				// DeleteAttachments.
				get;
			}
			#endregion

			#region Methods
            /// <summary>
            /// The method AddAttachments.
            /// </summary>
			void AddAttachments();
            /// <summary>
            /// The method DeleteAttachments.
            /// </summary>
			void DeleteAttachments();
			#endregion
		}
	
}
