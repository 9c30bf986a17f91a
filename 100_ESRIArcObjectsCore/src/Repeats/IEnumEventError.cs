/*
 * Imports a COM enumerator of event rows that failed locating, each paired with an
 * esriLocatingError value. The interface declares Next only, with no Reset, and a single Next call
 * fills both outputs.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to events with locating errors sequentially.
	/// </summary>
	[TypeLibType((short) 256)]
	[Guid("A9EB56E2-7452-11D4-9FE4-00C04F6BDF06")]
	[ComImport]
	[InterfaceType(1)]
	public interface IEnumEventError
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next(
			[MarshalAs(UnmanagedType.Interface)] out IRow eventRow,
			[ComAliasName("ESRI.ArcObjects.Core.esriLocatingError")] out esriLocatingError LocatingError);
	}
}
