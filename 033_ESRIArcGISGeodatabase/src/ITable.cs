using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Geodatabase
{
        /// <summary>
        /// Represents the ITable interface.
        /// </summary>
		[ComImport]
		[Guid("FCB01CB5-9F0B-11D0-BEC7-00805F7C4268")]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		public interface ITable : IClass
		{
			#region Methods
            /// <summary>
            /// The method FindField.
            /// </summary>
            /// <param name="Name">
            /// The Name of Type System.String.
            /// </param>
			int FindField([In]
			[MarshalAs(UnmanagedType.BStr)]
			System.String Name);
            /// <summary>
            /// The method AddField.
            /// </summary>
            /// <param name="Field">
            /// The Field of Type IField.
            /// </param>
			void AddField([In]
			[MarshalAs(UnmanagedType.Interface)]
			IField Field);
            /// <summary>
            /// The method DeleteField.
            /// </summary>
            /// <param name="Field">
            /// The Field of Type IField.
            /// </param>
			void DeleteField([In]
			[MarshalAs(UnmanagedType.Interface)]
			IField Field);
            /// <summary>
            /// The method AddIndex.
            /// </summary>
            /// <param name="Index">
            /// The Index of Type IIndex.
            /// </param>
			void AddIndex([In]
			[MarshalAs(UnmanagedType.Interface)]
			IIndex Index);
            /// <summary>
            /// The method DeleteIndex.
            /// </summary>
            /// <param name="Index">
            /// The Index of Type IIndex.
            /// </param>
			void DeleteIndex([In]
			[MarshalAs(UnmanagedType.Interface)]
			IIndex Index);
            /// <summary>
            /// The method CreateRow.
            /// </summary>
			[return: MarshalAs(UnmanagedType.Interface)]
			IRow CreateRow();
            /// <summary>
            /// The method GetRow.
            /// </summary>
            /// <param name="OID">
            /// The OID of Type System.Int64.
            /// </param>
			[return: MarshalAs(UnmanagedType.Interface)]
			IRow GetRow([In]
			System.Int64 OID);
            /// <summary>
            /// The method GetRows.
            /// </summary>
            /// <param name="oids">
            /// The oids of Type System.Object.
            /// </param>
            /// <param name="Recycling">
            /// The Recycling of Type System.Boolean.
            /// </param>
			[return: MarshalAs(UnmanagedType.Interface)]
			ICursor GetRows([In]
			[MarshalAs(UnmanagedType.Struct)]
			System.Object oids,
			[In]
			System.Boolean Recycling);
            /// <summary>
            /// The method CreateRowBuffer.
            /// </summary>
			[return: MarshalAs(UnmanagedType.Interface)]
			IRowBuffer CreateRowBuffer();
            /// <summary>
            /// The method UpdateSearchedRows.
            /// </summary>
            /// <param name="QueryFilter">
            /// The QueryFilter of Type IQueryFilter.
            /// </param>
            /// <param name="buffer">
            /// The buffer of Type IRowBuffer.
            /// </param>
			void UpdateSearchedRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			IQueryFilter QueryFilter,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IRowBuffer buffer);
            /// <summary>
            /// The method DeleteSearchedRows.
            /// </summary>
            /// <param name="QueryFilter">
            /// The QueryFilter of Type IQueryFilter.
            /// </param>
			void DeleteSearchedRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			IQueryFilter QueryFilter);
            /// <summary>
            /// The method RowCount.
            /// </summary>
            /// <param name="QueryFilter">
            /// The QueryFilter of Type IQueryFilter.
            /// </param>
			System.Int64 RowCount([In]
			[MarshalAs(UnmanagedType.Interface)]
			IQueryFilter QueryFilter);
            /// <summary>
            /// The method Search.
            /// </summary>
            /// <param name="QueryFilter">
            /// The QueryFilter of Type IQueryFilter.
            /// </param>
            /// <param name="Recycling">
            /// The Recycling of Type System.Boolean.
            /// </param>
			[return: MarshalAs(UnmanagedType.Interface)]
			ICursor Search([In]
			[MarshalAs(UnmanagedType.Interface)]
			IQueryFilter QueryFilter,
			[In]
			System.Boolean Recycling);
            /// <summary>
            /// The method Update.
            /// </summary>
            /// <param name="QueryFilter">
            /// The QueryFilter of Type IQueryFilter.
            /// </param>
            /// <param name="Recycling">
            /// The Recycling of Type System.Boolean.
            /// </param>
			[return: MarshalAs(UnmanagedType.Interface)]
			ICursor Update([In]
			[MarshalAs(UnmanagedType.Interface)]
			IQueryFilter QueryFilter,
			[In]
			System.Boolean Recycling);
            /// <summary>
            /// The method Insert.
            /// </summary>
            /// <param name="useBuffering">
            /// The useBuffering of Type System.Boolean.
            /// </param>
			[return: MarshalAs(UnmanagedType.Interface)]
			ICursor Insert([In]
			System.Boolean useBuffering);
            /// <summary>
            /// The method Select.
            /// </summary>
            /// <param name="QueryFilter">
            /// The QueryFilter of Type IQueryFilter.
            /// </param>
            /// <param name="selType">
            /// The selType of Type esriSelectionType.
            /// </param>
            /// <param name="selOption">
            /// The selOption of Type esriSelectionOption.
            /// </param>
            /// <param name="selectionContainer">
            /// The selectionContainer of Type IWorkspace.
            /// </param>
			[return: MarshalAs(UnmanagedType.Interface)]
			ISelectionSet Select([In]
			[MarshalAs(UnmanagedType.Interface)]
			IQueryFilter QueryFilter,
			[In]
			esriSelectionType selType,
			[In]
			esriSelectionOption selOption,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IWorkspace selectionContainer);
			#endregion

			// Members the Carto classes implement explicitly.
			ESRI.ArcGIS.Geodatabase.IFields Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
			ESRI.ArcGIS.Geodatabase.IIndexes Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
			bool HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
			string OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
			ESRI.ArcGIS.esriSystem.UID CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
			ESRI.ArcGIS.esriSystem.UID EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
			object Extension { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
			ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		}
	
}
