using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment field structure used in EMF (Enhanced MetaFile)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("522511B9-05EE-47B3-A113-FA8DF46DA615")]
  public struct esriGDICommentEndMap
  {
    /// <summary>
    /// Signature
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32	dSignature;	
    /// <summary>
    /// Version
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nVersion;
  }
}
