namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Diagnostics.CodeAnalysis;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Geometry;
	
	
	/// <summary>
	/// Defines the contract for interface ILasHeaderInfo2.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("3B88519F-5972-45E4-9E49-D7293F84A96F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILasHeaderInfo2 : ILasHeaderInfo
	{
		/// <summary>
		/// Gets the LAS File Version.
		/// </summary>
		void GetVersion(out int pMajor, out int pMinor);
		
		/// <summary>
		/// Gets the Point Data Format ID.
		/// </summary>
		[DispId(1610678273)]
		int PointDataFormat
		{
			get;
		}
		
		/// <summary>
		/// Gets the ID for what data is provided in the Point Data Record.
		/// </summary>
		[DispId(1610678274)]
		string SystemID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Gets the software used for creating the data.
		/// </summary>
		[DispId(1610678275)]
		string GeneratingSoftware
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Gets the Flight Date Julian.
		/// </summary>
		[DispId(1610678276)]
		int FlightDateJulian
		{
			get;
		}
		
		/// <summary>
		/// Gets the Year.
		/// </summary>
		[DispId(1610678277)]
		int Year
		{
			get;
		}
		
		/// <summary>
		/// Gets the Number of Point Records.
		/// </summary>
		[DispId(1610678278)]
		double NumberOfPointRecords
		{
			get;
		}
		
		/// <summary>
		/// Get number of points by its return number.
		/// </summary>
		double GetNumberOfPointsByReturn([In()] int ReturnNumber);
		
		/// <summary>
		/// Gets the Project ID.
		/// </summary>
		[DispId(1610678280)]
		UID ProjectID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Gets the File Source ID.
		/// </summary>
		[DispId(1610678281)]
		int FileSourceID
		{
			get;
		}
		
		/// <summary>
		/// Returns true if LAS dataset includes RGB colors.
		/// </summary>
		[DispId(1610678282)]
		bool HasRGB
		{
			get;
		}
		
		/// <summary>
		/// Returns true if some or all linear data points have GPS time.
		/// </summary>
		[DispId(1610678283)]
		bool HasGpsTime
		{
			get;
		}
		
		/// <summary>
		/// Returns true if the data timestamps are in standard GPS time.
		/// </summary>
		[DispId(1610678284)]
		bool IsStandardGpsTime
		{
			get;
		}
		
		/// <summary>
		/// Gets the extent of the data.
		/// </summary>
		[DispId(1610678285)]
		IEnvelope Extent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Gets the spatial reference of the data.
		/// </summary>
		[DispId(1610678286)]
		ISpatialReference SpatialReference
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Gets the offsets for x, y, and z.
		/// </summary>
		void GetOffsets(out double pOffsetX, out double pOffsetY, out double pOffsetZ);
		
		/// <summary>
		/// Gets the scale factors for x, y, and z.
		/// </summary>
		void GetScaleFactors(out double pFactorX, out double pFactorY, out double pFactorZ);
		
		/// <summary>
		/// Gets the Number of Variable Length Records.
		/// </summary>
		[DispId(1610678289)]
		double NumberOfVariableLengthRecords
		{
			get;
		}
		
		/// <summary>
		/// Gets the VLR records.
		/// </summary>
		void GetVariableLengthRecords([MarshalAs(UnmanagedType.Interface)] out IStringArray ppUserIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray recordIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppRecordLengths, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppDescriptions, out bool pbOverLimit);
		
		/// <summary>
		/// Gets the Extended VLR records.
		/// </summary>
		void GetExtendedVariableLengthRecords([MarshalAs(UnmanagedType.Interface)] out IStringArray ppUserIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray recordIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppRecordLengths, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppDescriptions, out bool pbOverLimit);
	}
}
