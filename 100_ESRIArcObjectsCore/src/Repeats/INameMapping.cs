/*
 * Maps one source object, returned as IUnknown, to a settable target name. It also reports a
 * conflict flag, checks or suggests names against a destination IName, and lists child mappings.
 * Members bind by vtable position, so their order must be kept.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("36A4D96F-F5D5-11D3-8120-00C04F686238")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INameMapping
	{
		[DispId(1610678272)]
		object SourceObject { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

		[DispId(1610678273)]
		string TargetName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(1610678275)]
		bool NameConflicts { get; }

		void ValidateTargetName([In, MarshalAs(UnmanagedType.Interface)] IName toName);

		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSuggestedName([In, MarshalAs(UnmanagedType.Interface)] IName toName);

		[DispId(1610678278)]
		IEnumNameMapping Children { [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Set-only here; INameMapping2 adds a matching getter as ConfigKeyword_2.
		/// </summary>
		[DispId(1610678279)]
		string ConfigKeyword { [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}
}
