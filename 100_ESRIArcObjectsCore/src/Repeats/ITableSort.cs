namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// ITableSort Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("2D0F935E-32F5-11D2-A06F-0000F8775BF9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableSort
	{
		/// <summary>
		/// Set_SortCharacters method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		void set_SortCharacters([In, MarshalAs(UnmanagedType.BStr)] string Field, [In] int A_2);
		
		/// <summary>
		/// Wrapper class for property CaseSensitive
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		void set_CaseSensitive([In, MarshalAs(UnmanagedType.BStr)] string Field, [In] bool A_2);
		
		/// <summary>
		/// Sort method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Sort([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel pTrackCancel);

		/// <summary>
		/// Get_IDByIndex method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		int get_IDByIndex([In] int Index);
    }
}
