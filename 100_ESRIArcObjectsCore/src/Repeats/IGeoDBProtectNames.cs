/*
 * Declares a COM interface flagged as hidden in its type library, listing seven parameterless void
 * methods. COM binds by slot, so their order, not their names, decides which native entry each
 * call reaches.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, TypeLibType((short) 16), InterfaceType((short) 1), Guid("C2697CBC-3D8A-4888-AE34-5C35180181A6")]
	public interface IGeoDBProtectNames
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnumNameMapping();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InvalidArea();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EventNotificationOnValidate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Topology();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void XYRank();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZRank();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EdgeCount();
	}
}
