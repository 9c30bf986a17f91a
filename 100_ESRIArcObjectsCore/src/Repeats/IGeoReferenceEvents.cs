/*
 * Declares a two-method COM event interface plus matching parameterless void delegates.
 * ComVisible(false) keeps the delegates out of COM exposure, so only the interface is visible
 * there.
 */
using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("BC2E6ACB-EE59-4B6D-91CE-4E1743D403B3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IGeoReferenceEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeoReferenceModified();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeoReferenceReset();
	}

	[ComVisible(false)]
	public delegate void IGeoReferenceEvents_GeoReferenceModifiedEventHandler();

	[ComVisible(false)]
	public delegate void IGeoReferenceEvents_GeoReferenceResetEventHandler();
}
