/*
 * Declares the managed wrapper class for the different-Z-at-intersect check, whose only member
 * declared here converts an old property-set configuration into a current check configuration.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("54A02ECB-30C8-467F-B954-A283882CB34F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RevDifferentZatIntersectCheckClass : RevDifferentZatIntersectCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Reads ipOldConfig and fills ipConfigToUpdate in place, and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update_9_2_ToCurrent(IPropertySet ipOldConfig, IRevCheckConfig ipConfigToUpdate);
	}
}
