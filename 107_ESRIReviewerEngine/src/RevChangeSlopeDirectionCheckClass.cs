/*
 * Declares the managed wrapper class for the slope-direction check, whose only member declared
 * here converts an old property-set configuration into a current check configuration.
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
	[Guid("D3F1A5D6-23D9-4B12-ABB0-1F98DDC5B276")]
	[ComImport]
	public class RevChangeSlopeDirectionCheckClass : RevChangeSlopeDirectionCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// The old settings arrive as an IPropertySet and are written into the IRevCheckConfig
		/// passed in, so nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update_9_2_ToCurrent(IPropertySet ipOldConfig, IRevCheckConfig ipConfigToUpdate);
	}
}
