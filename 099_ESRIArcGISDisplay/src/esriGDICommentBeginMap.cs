using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Comment field structure used in EMR (Enhanced MetaFile Record)
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("32F72A89-062F-4175-A759-EA1330A37443")]
  public struct esriGDICommentBeginMap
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
    /// Length of description
    /// </summary>	
    [MarshalAs(UnmanagedType.U4)]public UInt32 nDescription;	
    /// <summary>
    /// Length of PE string
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nPEString;
    /// <summary>
	/// Size of viewport
	/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nViewPort;		
	/// <summary>
    /// Size of the transform
	/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nTransform;	
    /// <summary>
	/// Size of transform device
	/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nTransformDevice;
    /// <summary>
    /// Size of horizon
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32	nHorizon;
  }
}
