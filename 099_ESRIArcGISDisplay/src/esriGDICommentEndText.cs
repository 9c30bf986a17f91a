using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMR
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("E90DFCAA-5248-4A3B-8EDF-DD80BFD92B99")]
  public struct esriGDICommentEndText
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
