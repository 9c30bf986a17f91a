// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("D85861AA-2CDB-4809-B18C-7CCBB9B786C2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditSketch
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FinishSketch();
	}
}
