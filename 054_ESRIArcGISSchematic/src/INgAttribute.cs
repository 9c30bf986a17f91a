/*
 * Declares a COM interface with a single Delete call, forwarded to the native object. A failing
 * HRESULT is raised as a managed exception, since PreserveSig is not applied.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[TypeLibType(4288)]
	[Guid( "9B334D94-D75F-11D4-8262-00500487CC1A" )]
	public interface INgAttribute
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Delete();
	}
}
