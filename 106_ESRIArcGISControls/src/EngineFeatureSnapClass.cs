/*
 * Wraps a COM snap agent with one member, Snap. It forwards a geometry, a point and a double
 * tolerance to the COM object and returns its bool result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	[ComImport, Guid("46246111-985F-43B8-A849-7D30CB4BDB93"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class EngineFeatureSnapClass : EngineFeatureSnap, IEngineFeatureSnapAgent
	{
		#region IEngineFeatureSnapAgent Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Snap([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] double Tolerance);

		#endregion
	}
}
