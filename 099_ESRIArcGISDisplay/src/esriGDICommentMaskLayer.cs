using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Comment Field Structure used in EMR (Enhanced MetaFile Record)
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("FD5B3C31-4346-44A8-B993-E55CA3BA3BA3")]
  public struct esriGDICommentMaskLayer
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
