using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Structure used in EMF (Enhanced MetaFile)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("CEC6C519-AC8C-45EB-8611-BCDBBFB9A42E")]
  public struct esriGDICommentEndFeature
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
