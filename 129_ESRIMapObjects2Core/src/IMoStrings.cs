// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a string collection, called by DispIds 3 to 18. Item, Add, Clear, Find
	/// and Sort read and change entries. A set of PopulateWith calls ask the server to fill the
	/// collection from its own lists, and one of them takes a projection constant.
	/// </summary>
	[ComImport]
	[Guid("22019813-95D8-4A49-8CDE-B9BFA0DF274B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoStrings
	{
		/// <summary>
		/// The argument is wrapped in a VARIANT of the caller's type, such as a boxed int or a
		/// string, and the entry comes back as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Item([MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		bool Add([MarshalAs(UnmanagedType.BStr)] string @string);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Clear();

		/// <summary>
		/// startPos is optional, and omitting it sends Type.Missing. The result is a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		int Find([MarshalAs(UnmanagedType.BStr)] string itemName, [Optional] [MarshalAs(UnmanagedType.Struct)] object startPos);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void PopulateWithUnits();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void PopulateWithSpheroids();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void PopulateWithDatums();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void PopulateWithMeridians();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		void PopulateWithProjections();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		void PopulateWithProjectedCoordSys();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		void PopulateWithGeographicCoordSys();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		void PopulateWithGeoTransformations();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		void PopulateWithParameters(ProjectionConstants Projection);

		/// <summary>
		/// FHidden marks this member as hidden in type browsers, but calls still bind by DispId 16.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void PopulateWithMunros();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		void PopulateWithMethods();

		/// <summary>
		/// The default moLexicalOrderAscending is compiled into each call that omits sortOrder, so
		/// changing it here reaches callers only after they are rebuilt.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		void Sort(StringsSortOrderConstants sortOrder = StringsSortOrderConstants.moLexicalOrderAscending);
	}
}
