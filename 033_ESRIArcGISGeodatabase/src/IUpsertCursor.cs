namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
	
	/// <summary>
	/// Interface IUpsertCursor
	/// </summary>
	[ComImport]
	[Guid("3641E8BB-1731-4FFE-8714-B55254D95DE7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IUpsertCursor
	{
		/// <summary>
		/// Summary of InsertOrUpdateRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object InsertOrUpdateRow([MarshalAs(UnmanagedType.Interface), In] IRowBuffer buffer);
	}
}
