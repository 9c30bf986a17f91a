/*
 * Declares the COM interface for managing a feature workspace. It has checks on dataset names
 * (registered as versioned, registered as an object class, can delete, can rename), deletion by
 * dataset name, table and index analysis, and field validation. Most of its calls pass names
 * either as IName interfaces or as BSTR strings.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("FF866B9F-6F94-11D3-80E5-00C04F686238")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IFeatureWorkspaceManage
	{
		/// <summary>
		/// DeleteByName needs the narrower IDatasetName, while CanDelete and CanRename accept any
		/// IName.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteByName([In][MarshalAs(UnmanagedType.Interface)] IDatasetName aName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsRegisteredAsVersioned([In][MarshalAs(UnmanagedType.Interface)] IName aName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsRegisteredAsObjectClass([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanDelete([In][MarshalAs(UnmanagedType.Interface)] IName aName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanRename([In][MarshalAs(UnmanagedType.Interface)] IName aName);

		/// <summary>
		/// tableComponents is passed to the native call as a plain int with no conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AnalyzeTable([In][MarshalAs(UnmanagedType.BStr)] string TableName, [In] int tableComponents);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AnalyzeIndex([In][MarshalAs(UnmanagedType.BStr)] string TableName, [In][MarshalAs(UnmanagedType.BStr)] string Index);

		/// <summary>
		/// The validated field comes back as an IField interface pointer, and the input field is
		/// marshaled in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IField ValidateField([In][MarshalAs(UnmanagedType.Interface)] IField inField);
	}
}
