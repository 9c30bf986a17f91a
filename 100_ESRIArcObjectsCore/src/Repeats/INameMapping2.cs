/*
 * Extends INameMapping with a readable configuration keyword and a Created flag. Every inherited
 * member is redeclared with new, in the base order and with the same DispIds. That keeps the
 * INameMapping vtable slots first, with the two new properties after them.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("D4E6BADF-3EB9-4F4E-9103-C7D0CBC119A2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INameMapping2 : INameMapping
	{
		[DispId(1610678272)]
		new object SourceObject { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

		[DispId(1610678273)]
		new string TargetName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(1610678275)]
		new bool NameConflicts { get; }

		new void ValidateTargetName([In, MarshalAs(UnmanagedType.Interface)] IName toName);

		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetSuggestedName([In, MarshalAs(UnmanagedType.Interface)] IName toName);

		[DispId(1610678278)]
		new IEnumNameMapping Children { [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(1610678279)]
		new string ConfigKeyword { [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// A separate name is needed because the redeclared ConfigKeyword above is set-only, and
		/// one C# property cannot be split across two declarations.
		/// </summary>
		[DispId(1610743808)]
		string ConfigKeyword_2 { [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610743809)]
		bool Created { get; }
	}
}
