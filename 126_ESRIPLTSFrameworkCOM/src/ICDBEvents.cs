/*
 * Declares the outgoing COM interface whose two parameterless methods the COM object calls on
 * subscribed sinks; ICDBEvents_SinkHelper implements it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	[Guid("C25B27B6-1B8D-4718-B499-88F7E0F7E396"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface ICDBEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCKBChange();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCDRChange();
	}
}
