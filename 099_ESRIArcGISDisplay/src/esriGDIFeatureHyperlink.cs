using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// esriGDIFeatureHyperlink (Hyperlink Comment Field Structure used in EMF (Enhanced MetaFile))
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("0DB8EFE7-4F38-4B9B-A5DE-04EE81CA6DCF")]
  public struct esriGDIFeatureHyperlink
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
    /// Length of the URL
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nURLLen;
  }
}
