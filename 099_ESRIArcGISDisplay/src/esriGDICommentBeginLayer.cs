using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Comment Field Structure used in EMR (Enhanced MetaFile Record)
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("B492B2D7-61C6-46C8-841E-A418DD88B649")]
  public struct esriGDICommentBeginLayer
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
		/// Length of the description
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nDescription;
	}
}
