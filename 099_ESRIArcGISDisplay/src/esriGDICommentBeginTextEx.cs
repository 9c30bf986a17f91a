using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
	/// Comment Field Structure used in EMF (Enhanced MetaFile)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=8)]
  [Guid("B246A69D-281F-4279-9205-1137DDFF51CB")]
  public struct esriGDICommentBeginTextEx
  {
    /// <summary>
    /// begin_text header
    /// </summary>
    public esriGDICommentBeginText beginText;
    /// <summary>
    /// kerning option
    /// </summary>
    public Int16 kerningOption;
    /// <summary>
    /// tracking value
    /// </summary>
    [MarshalAs(UnmanagedType.R8)]public double trackingVal;
    /// <summary>
    /// character width scale
    /// </summary>
    [MarshalAs(UnmanagedType.R8)]public double charWidthScale;
    /// <summary>
    /// interword spacing
    /// </summary>
    [MarshalAs(UnmanagedType.R8)]public double interwordSpace;
    /// <summary>
    /// line leading
    /// </summary>
    [MarshalAs(UnmanagedType.R8)]public double lineLeading;
    /// <summary>
    /// right to left flag
    /// </summary>
    [MarshalAs(UnmanagedType.U1)]public byte rtlFlag;
    /// <summary>
    /// number of characters in the text string
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 dwnChars;
  }
}
