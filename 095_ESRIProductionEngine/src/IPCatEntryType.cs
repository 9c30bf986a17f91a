/*
 * Describes a PCat entry type as seen through COM, with read-only creator, creation date, editor
 * and last-modified strings and an editable name, alias and description. It also has a settable
 * entry level and class version, the same two values the entry type manager filters on. Members
 * are bound by vtable position in declaration order, so their sequence must match the native
 * interface exactly.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("D31EAB67-05F4-4DCE-AB64-74C380885AED")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatEntryType : ICDBNamedObject
	{
		/// <summary>
		/// The identifier is a UID interface here, not a string as on the manager interfaces.
		/// </summary>
		[DispId(1610678272)]
		UID ID { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610678273)]
		string Creator { [return:MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678274)]
		string CreationDate { [return:MarshalAs(UnmanagedType.BStr)] get;}

		[DispId(1610678275)]
		string Editor { [return:MarshalAs(UnmanagedType.BStr)] get;}

		[DispId(1610678276)]
		string LastMod { [return:MarshalAs(UnmanagedType.BStr)] get;}

		/// <summary>
		/// IsEqual accepts any ICDBObject, so the comparison is against the base interface rather
		/// than only another entry type.
		/// </summary>
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		[DispId(1610743808)]
		string Name { [return:MarshalAs(UnmanagedType.BStr)] get; [param:In][param: MarshalAs(UnmanagedType.BStr)] set;}

		[DispId(1610743809)]
		string Alias
		{
			[return:MarshalAs(UnmanagedType.BStr)] get;
			[param:In][param: MarshalAs(UnmanagedType.BStr)] set;
		}


		[DispId(1610743811)]
		string Description
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param:In][param: MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(1610809344)]
		string Name_2
		{
			[param:In][param: MarshalAs(UnmanagedType.BStr)] set;
		}


		[DispId(1610809345)]
		pcatEntryLevel EntryLevel
		{
			get;
			[param:In] set;
		}


		[DispId(1610809347)]
		IPCatClassVersion ClassVersion
		{
			[return:MarshalAs(UnmanagedType.Interface)]
			get;
			[param:In][param: MarshalAs(UnmanagedType.Interface)] set;
		}


		void TestFunc();
	}
}
