namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Diagnostics.CodeAnalysis;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	
	
	/// <summary>
	/// Defines the contract for interface ILasMerge.
	/// </summary>
	[ComImport]
	[Guid("39E27802-5D52-4937-A78B-188E83CD3116")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILasMerge : ILasOrganize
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
		/// Sets the target LAS version and point record format
		/// </summary>
		void SetTargetVersionAndFormat([In()] int major, [In()] int minor, [In()] int pointFormat);
		
		/// <summary>
		/// Sets the Classification Code for Withheld Points.
		/// </summary>
		[DispId(1610678275)]
		int CodeForWithheldPoints
		{
			// Write-only: there is no getter, so the code set here cannot be read back through
			// this interface. Keep a managed copy if it is needed later.
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Sets the trackCancel.
		/// </summary>
		[DispId(1610678276)]
		ITrackCancel TrackCancel
		{
			// This is marshalled as a COM interface pointer, so the object passed must implement
			// ITrackCancel.
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Option for overwriting existing output files.
		/// </summary>
		[DispId(1610678277)]
		bool OverwriteOutput
		{
			// The declaration order of these setters fixes their vtable slots. Inserting or
			// reordering members here would send calls to the wrong native method.
			[param: In()]
			set;
		}
		
		/// <summary>
		/// option to drop Variable Length Records.
		/// </summary>
		[DispId(1610678278)]
		bool DropVLRs
		{
			[param: In()]
			set;
		}
		
		/// <summary>
		/// option to drop Extra Bytes.
		/// </summary>
		[DispId(1610678279)]
		bool DropExtraBytes
		{
			[param: In()]
			set;
		}
		
		/// <summary>
		/// option to rearrange the lists so the lists are in the desired structure.
		/// </summary>
		[DispId(1610678280)]
		bool Rearrange
		{
			[param: In()]
			set;
		}
		
		/// <summary>
		/// option to write zlas for output files
		/// </summary>
		[DispId(1610678281)]
		bool AsZlas
		{
			[param: In()]
			set;
		}
		
		/// <summary>
		/// option to write the statistics for output files
		/// </summary>
		[DispId(1610678282)]
		bool ComputeStatistics
		{
			// This is the last slot before Merge. Add new members after Merge, not between the
			// existing ones, so that earlier slots keep their positions.
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Merges a collection of files based On the organization.
		/// </summary>
		void Merge([In()] [MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In()] [MarshalAs(UnmanagedType.Interface)] ILongArray pFiles, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry pAOI, [In()] [MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutputSpatialRef, [In()] [MarshalAs(UnmanagedType.BStr)] string outputFileName);
	}
}
