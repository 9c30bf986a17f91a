/*
 * Declares a COM wrapper for a batch-run record that has Start and Stop times. The record is
 * loaded from, or written to, either a geodatabase row buffer with its IFields or an IPropertySet,
 * and each call is forwarded by InternalCall to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("EA3BE26E-56C9-49B8-9E25-81762A5DFACE")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevBatchRunInfoClass : RevBatchRunInfo, IRevBatchRunInfo
	{
		#region IRevBatchRunInfo Members

		/// <summary>
		/// Start and Stop take no arguments and return a DateTime, which COM interop marshals as a
		/// DATE by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime Start();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime Stop();

		/// <summary>
		/// The methods come in mirrored pairs. InitializeFromRowBuffer and WriteToRowBuffer take a
		/// buffer together with its IFields, while InitializeWithProperties and WriteToProperties
		/// take an IPropertySet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeFromRowBuffer([In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer RowBuffer, [In] [MarshalAs(UnmanagedType.Interface)] IFields ipFields);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeWithProperties([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipProps);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteToRowBuffer([In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer RowBuffer, [In] [MarshalAs(UnmanagedType.Interface)] IFields ipFields);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteToProperties([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipProps);

		#endregion
	}
}
