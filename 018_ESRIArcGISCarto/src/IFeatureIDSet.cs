/*
 * Declares a COM interface for a set of integer feature IDs that can be added, removed or cleared.
 * It offers no member for reading the set back.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;

using System;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("D5BB4B87-E0A1-11D2-9F4D-00C04F6BC78E"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureIDSet
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] int FID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int FID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	}
}
