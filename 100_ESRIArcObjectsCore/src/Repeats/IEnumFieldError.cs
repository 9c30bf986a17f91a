/*
 * Imports a COM enumerator of IFieldError objects; Next returns one per call as an interface
 * pointer, and native failures surface as .NET exceptions.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to fields with errors sequentially.
	/// </summary>
	[TypeLibType((short) 256)]
	[InterfaceType(1)]
	[Guid("C2C69253-4CCB-11D2-AAE7-00C04FA33C20")]
	[ComImport]
	public interface IEnumFieldError
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFieldError Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
