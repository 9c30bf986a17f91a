using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMR (Enhanced MetaFile Record)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("D3B767CC-E9BE-4A4B-B4C2-06316A7D2559")]
  public struct esriGDICommentBeginGroup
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
		/// Length of the description field
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]public UInt32 nDescription;
	}
}
