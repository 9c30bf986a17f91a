using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Comment Field Structure used in EMR (Enhanced MetaFile Record)
	/// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [Guid("D0E5B1AF-7079-4F1A-93E5-2D2F93991990")]
  public struct esriGDICommentFeatureAttribute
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
		/// Type of the field value
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 fieldType;
		/// <summary>
		/// Length of the alias
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nAliasLen;
		/// <summary>
		/// Length of the field value
		/// </summary>
    [MarshalAs(UnmanagedType.U4)]public UInt32 nValueLen;
	}
}
