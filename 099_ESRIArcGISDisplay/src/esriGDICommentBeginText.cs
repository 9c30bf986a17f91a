using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Comment Field Structure used in EMR (Enhanced MetaFile Record)
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("22A05DF7-BB62-4218-BD51-E41A011A9698")]
  public struct esriGDICommentBeginText
  {
    /// <summary>
    /// Signature
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32	dSignature;	
    /// <summary>
    /// Version
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nVersion;
    /// <summary>
    /// Text Type
    /// </summary>
    public Int16 textType;
  }
}
