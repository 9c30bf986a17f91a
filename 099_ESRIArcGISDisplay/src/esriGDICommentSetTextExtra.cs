using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMR (Enhanced MetaFile Record)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("253536F7-92CA-4A19-B7AA-4EB2A1BDA935")]
  public struct esriGDICommentSetTextExtra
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
		/// Extra Spacing value
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]public UInt32 dExtraSpacing;
	}
}
