using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Geodatabase
{
        /// <summary>
        /// Represents the ITableFields interface.
        /// </summary>
		[ComImport]
		[Guid("E5966B0A-E3D9-11D3-A096-00C04F6BC626")]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		public interface ITableFields
		{
			#region Properties
            /// <summary>
            /// Gets the FieldCount. gets property value of type System.Int32
            /// </summary>
			[DispId(1610678272)]
			int FieldCount
			{
				// Declaration order in an IUnknown interface sets the vtable slots, so moving or
				// removing any member here shifts every later call to the wrong native method.
				get;
			}
            /// <summary>
            /// Gets the Field. gets property value of type IField
            /// </summary>
            /// <param name="Index">
            /// The Index of Type System.Int32.
            /// </param>
			[IndexerName("Field")]
			[DispId(1610678273)]
			IField this[[In] int Index]
			{
				// IndexerName gives this indexer the COM name Field, so C# callers write tables[i]
				// while the native side sees get_Field. Valid indexes should fall between zero and
				// FieldCount minus one.
				[return: MarshalAs(UnmanagedType.Interface)]
				get;
			}
            /// <summary>
            /// Gets the FieldInfo. gets property value of type IFieldInfo
            /// </summary>
            /// <param name="Index">
            /// The Index of Type System.Int32.
            /// </param>
			[SpecialName]
			[return: MarshalAs(UnmanagedType.Interface)]
			IFieldInfo get_FieldInfo([In]
			System.Int32 Index);
			#endregion

			#region Methods
            /// <summary>
            /// The method FindField.
            /// </summary>
            /// <param name="FieldName">
            /// The FieldName of Type System.String.
            /// </param>
			int FindField([In]
			[MarshalAs(UnmanagedType.BStr)]
			System.String FieldName);
			#endregion
		}
	
}
