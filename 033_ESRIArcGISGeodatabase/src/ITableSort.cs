using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Geodatabase
{
        /// <summary>
        /// Represents the ITableSort interface.
        /// </summary>
		[ComImport]
		[Guid("2D0F935E-32F5-11D2-A06F-0000F8775BF9")]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		public interface ITableSort
		{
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
			#endregion
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] void set_Ascending([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Field, [System.Runtime.InteropServices.In] bool value);
        ITable Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        IQueryFilter QueryFilter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        ISelectionSet SelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        ICursor Rows { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        string Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        ITableSortCallBack Compare { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		}
	
}
