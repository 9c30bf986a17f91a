using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMR (Enhanced MetaFile Record)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("64820ACC-CA1B-4CEF-A99D-8CAC8AACC2F5")]
  public struct esriGDICommentEndPageLayout
  {
    /// <summary>
    /// Signature
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 dSignature;
		/// <summary>
		/// Version
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nVersion;
	}
}
