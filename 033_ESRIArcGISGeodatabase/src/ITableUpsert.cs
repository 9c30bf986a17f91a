using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Geodatabase
{
        /// <summary>
        /// Represents the ITableUpsert interface.
        /// </summary>
		[ComImport]
		[Guid("0E8E21B9-3844-4742-BFAF-F52F0C0E2FFA")]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		public interface ITableUpsert
		{
			#region Methods
            /// <summary>
            /// The method Upsert.
            /// </summary>
			[return: MarshalAs(UnmanagedType.Interface)]
			IUpsertCursor Upsert();
			#endregion
		}
	
}
