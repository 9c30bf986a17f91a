/*
 * Declares the managed wrapper class for the cutbacks check, whose only member declared here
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
	[Guid("5370E4B2-9689-4F2B-B9CF-2AA12741957D")]
	[ComImport]
	public class RevCutbacksCheckClass : RevCutbacksCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Reads ipOldConfig and fills ipConfigToUpdate in place, so the caller keeps ownership of
		/// the target config.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update_9_2_ToCurrent(IPropertySet ipOldConfig, IRevCheckConfig ipConfigToUpdate);
	}
}
