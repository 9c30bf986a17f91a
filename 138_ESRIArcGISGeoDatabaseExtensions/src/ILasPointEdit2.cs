/*
 * Declares a COM interface, called through IUnknown, that extends ILasPointEdit with class-code
 * and class-flag edits on the points of one file, chosen by FileIndex. Area-based edits take an
 * area of interest as a plain IUnknown plus a buffer distance, a Z range and an attribute filter.
 * ID-based edits take point IDs as a double array and report through pbHasChange whether anything
 * changed.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Method order is the native vtable order, so inserting or reordering members shifts every
	/// later call to the wrong slot.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("F8784690-24D0-4E14-BE75-FAC79751538D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILasPointEdit2 : ILasPointEdit
	{
		void SetClassFlag([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newFlags, [In] bool bClear, [In] bool bCalculateStats);

		void SetClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newCode, [In] bool bCalculateStats);

		void ChangeClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pExistingCodes, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pNewCodes, [In] bool bCalculateStats);

		/// <summary>
		/// Takes one code for every listed point plus a separate edit mode for each flag; the 2
		/// variant below adds a mode for the overlap flag.
		/// </summary>
		void EditClassCodeByClass([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, out bool pbHasChange);

		void EditClassCode([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pCodes, out bool pbHasChange);

		void EditClassCodeByClass2([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, [In] esriLasClassFlagEditType overlapFlag, out bool pbHasChange);
	}
}
