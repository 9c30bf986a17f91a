/*
 * Imports a COM enumerator of integer IDs; Next returns each ID as a plain int instead of an
 * interface pointer.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to (integer) ID's.
	/// </summary>
	[Guid("7D84B001-1521-11D2-89ED-006097AFF44E")]
	[TypeLibType((short) 256)]
	[ComImport]
	[InterfaceType(1)]
	public interface IEnumIDs
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
