/*
 * Imports an event interface called through IDispatch, whose single Update event is identified by
 * dispatch ID 1 rather than by position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, Guid("EC134D79-305F-4A3D-B119-EF00F5E8B464"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
	public interface IForceElementEvents
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Update();
	}
}
