#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// 256 is the numeric value of TypeLibTypeFlags.FHidden, which the sibling interfaces spell by
	/// name.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)256)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("C5B058A3-C789-11D2-AAEA-00C04FA37585")]
	public interface IGeoDatabaseErrorRecords
	{
		
		[System.Runtime.InteropServices.DispId(1610678272)]
		int ErrorCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// IndexerName exposes this indexer as ErrorDescription outside C#, while C# callers still
		/// write records[i]. The BSTR result arrives as a managed string.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("ErrorDescription")]
		[System.Runtime.InteropServices.DispId(1610678273)]
		string this[[System.Runtime.InteropServices.In] int Index]
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		}
	}
}
