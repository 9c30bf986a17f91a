namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Diagnostics.CodeAnalysis;
	using ESRI.ArcGIS.esriSystem;
	
	
	/// <summary>
	/// Defines the contract for interface ILasOptimize2.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("01CFB4C8-2DB8-498C-B17B-D735DD006770")]
	public interface ILasOptimize2 : ILasOptimize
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
			// The base members are declared again here because interop does not lay out the
			// inherited slots of an imported interface. They must come first and keep the base
			// order.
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
			// This uses the same DispId as in ILasOptimize, which keeps the repeated declaration
			// aligned with the base.
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Option for copying files in target format not rewrite them - use with rename or different output folder.
		/// </summary>
		[DispId(1610678276)]
		bool CopyFilesAlreadyInTargetFormat
		{
			// This is the first slot new to this interface. Further additions belong after the
			// repeated base members, never between them.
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
		
		/// <summary>
		/// Validates that all files can be decompressed
		/// </summary>
		void ValidateZlas([In()] [MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In()] [MarshalAs(UnmanagedType.Interface)] ILongArray pFiles, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppBadFiles);
	}
}
