using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMR (Enhanced MetaFile Record)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("20F3001F-D320-4B5E-828B-8D09771BA090")]
  public struct esriGDICommentBeginFeatureAttribute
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
