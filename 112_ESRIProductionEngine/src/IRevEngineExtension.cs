/*
 * Declares an imported COM interface that starts a session from an IRevSession, stops it, and
 * exposes the current session.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("1A4E5DFD-7C13-43F8-BD03-0ADCA0C0E7B3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport]
	public interface IRevEngineExtension
	{
		void StartSession([In, MarshalAs(UnmanagedType.Interface)] IRevSession revSession);
		void StopSession();
		/// <summary>
		/// DispId matters only to late-bound IDispatch callers; this IUnknown interface reaches the
		/// getter by vtable slot.
		/// </summary>
		[DispId(0x60010002)]
		IRevSession ReviewerSession { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
