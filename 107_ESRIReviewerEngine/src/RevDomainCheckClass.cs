/*
 * Declares the managed wrapper class for the domain check, whose only member declared here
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
	[Guid("BA214CC7-551E-46B1-9A7E-7006D04DB7CE")]
	[ComImport]
	public class RevDomainCheckClass : RevDomainCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Reads ipOldConfig and fills ipConfigToUpdate in place, and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update_9_2_ToCurrent(IPropertySet ipOldConfig, IRevCheckConfig ipConfigToUpdate);
	}
}
