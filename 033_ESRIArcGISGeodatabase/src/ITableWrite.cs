using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Geodatabase
{
        /// <summary>
        /// Represents the ITableWrite interface.
        /// </summary>
		[ComImport]
		[Guid("D4C2BE91-C50C-11D1-8876-0000F877762D")]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		public interface ITableWrite
		{
			#region Methods
            /// <summary>
            /// The method DeleteRows.
            /// </summary>
            /// <param name="Rows">
            /// The Rows of Type ESRI.ArcGIS.esriSystem.ISet.
            /// </param>
			void DeleteRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.ISet Rows);
            /// <summary>
            /// The method RemoveDeletedRows.
            /// </summary>
            /// <param name="Rows">
            /// The Rows of Type ESRI.ArcGIS.esriSystem.ISet.
            /// </param>
			void RemoveDeletedRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.ISet Rows);
            /// <summary>
            /// The method WriteMovedRows.
            /// </summary>
            /// <param name="Rows">
            /// The Rows of Type ESRI.ArcGIS.esriSystem.ISet.
            /// </param>
            /// <param name="moveVector">
            /// The moveVector of Type ESRI.ArcGIS.Geometry.ILine.
            /// </param>
			void WriteMovedRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.ISet Rows,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Geometry.ILine moveVector);
            /// <summary>
            /// The method WriteRotatedRows.
            /// </summary>
            /// <param name="Rows">
            /// The Rows of Type ESRI.ArcGIS.esriSystem.ISet.
            /// </param>
            /// <param name="Origin">
            /// The Origin of Type ESRI.ArcGIS.Geometry.IPoint.
            /// </param>
            /// <param name="Angle">
            /// The Angle of Type System.Double.
            /// </param>
			void WriteRotatedRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.ISet Rows,
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Geometry.IPoint Origin,
			System.Double Angle);
            /// <summary>
            /// The method WriteChangedRows.
            /// </summary>
            /// <param name="Rows">
            /// The Rows of Type ESRI.ArcGIS.esriSystem.ISet.
            /// </param>
			void WriteChangedRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.ISet Rows);
            /// <summary>
            /// The method WriteRow.
            /// </summary>
            /// <param name="Row">
            /// The Row of Type IRow.
            /// </param>
			void WriteRow([In]
			[MarshalAs(UnmanagedType.Interface)]
			IRow Row);
            /// <summary>
            /// The method WriteRows.
            /// </summary>
            /// <param name="Rows">
            /// The Rows of Type ESRI.ArcGIS.esriSystem.ISet.
            /// </param>
			void WriteRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.ISet Rows);
            /// <summary>
            /// The method RemoveRow.
            /// </summary>
            /// <param name="Row">
            /// The Row of Type IRow.
            /// </param>
			void RemoveRow([In]
			[MarshalAs(UnmanagedType.Interface)]
			IRow Row);
            /// <summary>
            /// The method RemoveRows.
            /// </summary>
            /// <param name="Rows">
            /// The Rows of Type ESRI.ArcGIS.esriSystem.ISet.
            /// </param>
			void RemoveRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.ISet Rows);
            /// <summary>
            /// The method UpdateRows.
            /// </summary>
            /// <param name="QueryFilter">
            /// The QueryFilter of Type IQueryFilter.
            /// </param>
            /// <param name="Recycling">
            /// The Recycling of Type System.Boolean.
            /// </param>
			[return: MarshalAs(UnmanagedType.Interface)]
			ICursor UpdateRows([In]
			[MarshalAs(UnmanagedType.Interface)]
			IQueryFilter QueryFilter,
			[In]
			System.Boolean Recycling);
            /// <summary>
            /// The method InsertRows.
            /// </summary>
            /// <param name="useBuffering">
            /// The useBuffering of Type System.Boolean.
            /// </param>
			[return: MarshalAs(UnmanagedType.Interface)]
			ICursor InsertRows([In]
			System.Boolean useBuffering);
			#endregion
		}
	
}
