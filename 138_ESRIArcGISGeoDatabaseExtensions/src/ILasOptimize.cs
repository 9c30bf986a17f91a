namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Diagnostics.CodeAnalysis;
	using ESRI.ArcGIS.esriSystem;
	
	
	/// <summary>
	/// Defines the contract for interface ILasOptimize.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("F092DAEA-127B-47CE-A06B-3FFEC73B68C5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILasOptimize
	{
		/// <summary>
		/// Release all file handles and erase all temporary files.
		/// </summary>
		void SetEmpty();
		
		/// <summary>
		/// Sets the work space for the temp files.
		/// </summary>
		void SetTempFilePath([In()] [MarshalAs(UnmanagedType.BStr)] string path);
		
		/// <summary>
		/// Sets the trackCancel.
		/// </summary>
		[DispId(1610678274)]
		ITrackCancel TrackCancel
		{
			// Members must stay in this order, because an IUnknown-based interop interface maps
			// each member to a vtable slot by position.
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Option for overwriting existing output files.
		/// </summary>
		[DispId(1610678275)]
		bool OverwriteOutput
		{
			// Like TrackCancel, this is write-only, so the current setting cannot be queried from
			// this interface.
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Restructures, optimizes files based On the target LAS version and point record format.
		/// </summary>
		void Optimize([In()] [MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In()] [MarshalAs(UnmanagedType.Interface)] ILongArray pFiles, [In()] bool bRearrange, [In()] [MarshalAs(UnmanagedType.BStr)] string outputFolderName);
		
		/// <summary>
		/// Restores the files to LAS.
		/// </summary>
		void RestoreToLas([In()] [MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In()] [MarshalAs(UnmanagedType.Interface)] ILongArray pFiles, [In()] [MarshalAs(UnmanagedType.BStr)] string outputFolderName);
	}
}
