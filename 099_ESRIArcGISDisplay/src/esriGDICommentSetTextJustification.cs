using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMR (Enhanced MetaFile Record)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("39AC2DEF-2149-4807-AE4C-6DB71BAD7236")]
  public struct esriGDICommentSetTextJustification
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
		/// Extra Spacing value
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]public UInt32 dExtraSpacing;
		/// <summary>
		/// Count of Break Characters
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]public UInt32 dBreakCharCount;
	}
}
