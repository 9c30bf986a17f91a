using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMF (Enhanced MetaFile)
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	[Guid("1BFC74B7-15E0-4B8F-ADC0-01AF03EA88A0")]
	public struct esriGDICommentBeginFeature
	{
		/// <summary>
		/// Signature
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]public UInt32 dSignature;
		/// <summary>
		/// Version
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nVersion;
		/// <summary>
		/// Length of the display field
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]public UInt32 nDisplayFieldLen;	
	}
}
