/*
 * Declares the managed wrapper class for the dangle check, whose only member declared here
 * converts an old property-set configuration into a current check configuration.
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
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("17AAF0D7-F0C9-4C89-97E3-F93B61777B0F")]
	[ComImport]
	public class RevDangleCheckClass : RevDangleCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Reads ipOldConfig and fills ipConfigToUpdate in place, and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update_9_2_ToCurrent(IPropertySet ipOldConfig, IRevCheckConfig ipConfigToUpdate);
	}
}
