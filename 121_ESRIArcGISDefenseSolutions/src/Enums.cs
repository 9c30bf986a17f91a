/*
 * Declares types for COM interop: one struct whose string fields are passed to and from unmanaged
 * code, and three enums with fixed GUIDs that choose a style, a symbology standard and a text
 * justification.
 */
using System;

namespace ESRI.ArcGIS.DefenseSolutions
{
#pragma warning disable 1591

/// <summary>
/// Sequential layout with Pack = 4 fixes the order and alignment of the fields, so reordering or
/// adding fields changes the layout that unmanaged code reads.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
public struct tagmoleMessageStringType
{
	/// <summary>
	/// Each field is marshalled as a BSTR, COM's length-prefixed string, rather than the default
	/// string type.
	/// </summary>
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strCodingScheme1;
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strAffiliation2;
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strDimension3;
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strStatus4;
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strFunction5;
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strModifierA11;
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strModifierB12;
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strCountry13;
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public string strOOB15;
}

/// <summary>
/// An explicit GUID keeps the enum's COM identity the same across rebuilds.
/// </summary>
[System.Runtime.InteropServices.Guid("179FE450-D606-4C22-9BBE-67EB3EA6EC3E")]
public enum moleTGStyleEnum
{
	/// <summary>
	/// The values are explicit because they cross the interop boundary as integers.
	/// </summary>
	moleTGStyleSymbols = 0,
	moleTGStyleAlternates = 1,
	moleTGStyleSizes = 2,
	moleTGStyleText = 3
}

[System.Runtime.InteropServices.Guid("81501D77-F4F1-4618-AA82-5FF56B681BE6")]
public enum moleSymbologyStyleEnum
{
	moleSS2525B = 0,
	moleSSAPP6A = 1
}

[System.Runtime.InteropServices.Guid("E637DD7D-AFBA-4978-AD13-C646E0686D3F")]
public enum moleTextJustifyEnum
{
	moleTextJustifyLeft = 0,
	moleTextJustifyCenter = 1,
	moleTextJustifyRight = 2
}

#pragma warning restore 1591
}
