using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Comment Field Structure used in EMR (Enhanced MetaFile Record)
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("6DF6074E-4773-418C-A690-4F949AAF998F")]
  public struct esriGDICommentSetCmykColor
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
		/// CMYK Color
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 cmykClr;
		/// <summary>
		/// Nonzero if it is a spot color
		/// </summary>
    [MarshalAs(UnmanagedType.I2)]public Int16 IsSpotColor;
		/// <summary>
		/// Color type
		/// </summary>
    [MarshalAs(UnmanagedType.I2)]public Int16 colorType;
	}
}
