/*
 * Enumerates relationships over COM: Next returns the following IRelationship and Reset rewinds.
 * Declaring Next before Reset fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("D245D158-E17E-4412-B894-934DEA6193B6")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumAttributedRelationship
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRelationship Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
