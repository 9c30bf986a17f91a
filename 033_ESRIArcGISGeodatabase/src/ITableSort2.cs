using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Geodatabase
{
        /// <summary>
        /// Represents the ITableSort2 interface.
        /// </summary>
		[ComImport]
		[Guid("56E3EA76-9373-40F8-9868-6AAD5BB1C2B3")]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		public interface ITableSort2 : ITableSort
		{
			#region Properties
            /// <summary>
            /// Gets and sets the Table property.
            /// </summary>
            /// <param name="value">
            /// The value of Type ITable.
            /// </param>
			[DispId(1610678272)]
			ITable Table
			{
				// Members of ITableSort2 map to vtable slots in declaration order after those
				// inherited from ITableSort. Reordering any property or method, including the
				// redeclared ones below, misroutes calls into native code.
				[return: MarshalAs(UnmanagedType.Interface)]
				get;
				// The setter takes an interface pointer; passing null sends a null pointer across.
				[param: In]
				[param: MarshalAs(UnmanagedType.Interface)]
				set;
			}
            /// <summary>
            /// Gets and sets the SelectionSet property.
            /// </summary>
            /// <param name="value">
            /// The value of Type ISelectionSet.
            /// </param>
			[DispId(1610678273)]
			ISelectionSet SelectionSet
			{
				// Returned as a COM interface pointer wrapped for managed use.
				[return: MarshalAs(UnmanagedType.Interface)]
				get;
				// Sets a selection set as an input alongside Table; the shown code does not say
				// which one wins when both are set.
				[param: In]
				[param: MarshalAs(UnmanagedType.Interface)]
				set;
			}
            /// <summary>
            /// Sets the Cursor property. Takes the following parameters:
            /// </summary>
            /// <param name="value">
            /// The value of Type ESRI.ArcGIS.Geodatabase.ICursor.
            /// </param>
			[DispId(1610678274)]
			ICursor Cursor
			{
				
				// Write-only: no getter is declared, so a cursor given here cannot be read back
				// through this interface.
				[param: In]
				[param: MarshalAs(UnmanagedType.Interface)]
				set;
			}
            /// <summary>
            /// Gets and sets the QueryFilter property.
            /// </summary>
            /// <param name="value">
            /// The value of Type ESRI.ArcGIS.Geodatabase.IQueryFilter.
            /// </param>
			[DispId(1610678275)]
			IQueryFilter QueryFilter
			{
				// The filter is passed and returned as an interface pointer, not a copy made by
				// this layer.
				[return: MarshalAs(UnmanagedType.Interface)]
				get;
				// Accepts an IQueryFilter interface pointer.
				[param: In]
				[param: MarshalAs(UnmanagedType.Interface)]
				set;
			}
            /// <summary>
            /// Sets the Fields property. Takes the following parameters:
            /// </summary>
            /// <param name="value">
            /// The value of Type System.String.
            /// </param>
			[DispId(1610678277)]
			string Fields
			{
				
				// Write-only string marshalled as a BSTR; a value set here cannot be read back, so
				// callers must keep their own copy.
				[param: In]
				[param: MarshalAs(UnmanagedType.BStr)]
				set;
			}
            /// <summary>
            /// Sets the Ascending property. Takes the following parameters:
            /// </summary>
            /// <param name="Field">
            /// The Field of Type System.String.
            /// </param>
            /// <param name="value">
            /// The value of Type System.Boolean.
            /// </param>
			[IndexerName("Ascending")]
			[DispId(1610678278)]
			bool this
			[
				[In]
				[MarshalAs(UnmanagedType.BStr)]
				System.String Field
			]
			{
				
				[param: In]
				set;
			}
			#endregion

			#region Methods
            /// <summary>
            /// Sets the SortCharacters property. Takes the following parameters:
            /// </summary>
            /// <param name="Field">
            /// The Field of Type System.String.
            /// </param>
            /// <param name="value">
            /// Parameter value of type System.Int32.
            /// </param>
			[SpecialName]
			void set_SortCharacters([In]
			[MarshalAs(UnmanagedType.BStr)]
			System.String Field,
			[In]
			System.Int32 value);
            /// <summary>
            /// Sets the CaseSensitive property. Takes the following parameters:
            /// </summary>
            /// <param name="Field">
            /// The Field of Type System.String.
            /// </param>
            /// <param name="value">
            /// Parameter value of type System.Boolean.
            /// </param>
			[SpecialName]
			void set_CaseSensitive([In]
			[MarshalAs(UnmanagedType.BStr)]
			System.String Field,
			[In]
			System.Boolean value);
			#endregion

			#region Properties
            /// <summary>
            /// Sets the Compare property. Takes the following parameters:
            /// </summary>
            /// <param name="value">
            /// The value of Type ESRI.ArcGIS.Geodatabase.ITableSortCallBack.
            /// </param>
			[DispId(1610678281)]
			ITableSortCallBack Compare
			{
				
				// Write-only callback: an ITableSortCallBack implementation set here is called
				// from native code, so the managed object must stay alive while Sort runs.
				[param: In]
				[param: MarshalAs(UnmanagedType.Interface)]
				set;
			}
            /// <summary>
            /// Gets the IDs. gets property value of type ESRI.ArcGIS.Geodatabase.IEnumIDs
            /// </summary>
			[DispId(1610678282)]
			IEnumIDs IDs
			{
				// Read-only enumerator of the sorted IDs, meant to be read after Sort has run.
				[return: MarshalAs(UnmanagedType.Interface)]
				get;
			}
            /// <summary>
            /// Gets the Rows. gets property value of type ESRI.ArcGIS.Geodatabase.ICursor
            /// </summary>
			[DispId(1610678283)]
			ICursor Rows
			{
				// Read-only cursor over the sorted rows, returned as a COM interface that callers
				// should release when done.
				[return: MarshalAs(UnmanagedType.Interface)]
				get;
			}
			#endregion

			#region Methods
            /// <summary>
            /// The method Sort.
            /// </summary>
            /// <param name="TrackCancel">
            /// The TrackCancel of Type ESRI.ArcGIS.esriSystem.ITrackCancel.
            /// </param>
			void Sort([In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
            /// <summary>
            /// Gets the IDByIndex property. Takes the following parameters:
            /// </summary>
            /// <param name="Index">
            /// The Index of Type System.Int32.
            /// </param>
			[SpecialName]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			System.Int64 get_IDByIndex([In]
			System.Int32 Index);
            /// <summary>
            /// Sets the SortByCodedValueDescription property. Takes the following parameters:
            /// </summary>
            /// <param name="Field">
            /// The Field of Type System.String.
            /// </param>
            /// <param name="value">
            /// Parameter value of type System.Boolean.
            /// </param>
			[SpecialName]
			void set_SortByCodedValueDescription([In]
			[MarshalAs(UnmanagedType.BStr)]
			System.String Field,
			[In]
			System.Boolean value);
			#endregion
		}
	
}
