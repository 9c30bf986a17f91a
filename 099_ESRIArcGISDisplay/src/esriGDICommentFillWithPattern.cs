using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMR (Enhanced MetaFile Record)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=8)]
  [Guid("D14CFF4B-8BF0-4F92-82FC-FA4B56D212AA")]
  public struct esriGDICommentFillWithPattern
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
		/// Foreground Color Field
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 clrfFgColor;
		/// <summary>
		/// Background Color Field
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 clrfBkColor;
		/// <summary>
		/// Pattern X Size
		/// </summary>
    [MarshalAs(UnmanagedType.I4)]public Int32 iPatterXSizePix;
		/// <summary>
		/// Pattern Y Size
		/// </summary>
    [MarshalAs(UnmanagedType.I4)]public Int32 iPatterYSizePix;
		/// <summary>
		/// Pattern Format
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 dwPatterFormat;
		/// <summary>
		/// Pattern Scale X
		/// </summary>
    [MarshalAs(UnmanagedType.R8)]public double dPatternTransformScaleX;
		/// <summary>
		/// Pattern Scale Y
		/// </summary>
    [MarshalAs(UnmanagedType.R8)]public double dPatternTransformScaleY;
		/// <summary>
		/// Pattern Offset X
		/// </summary>
    [MarshalAs(UnmanagedType.R8)]public double dPatternTransformOffsetX;
		/// <summary>
		/// Pattern Offset Y
		/// </summary>
    [MarshalAs(UnmanagedType.R8)]public double dPatternTransformOffsetY;
		/// <summary>
		/// Pattern Data Size
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 dwPatternDataSize;
	}

}
