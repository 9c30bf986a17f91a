/*
 * Declares the managed wrapper class for the connectivity check, whose only member declared here
 * converts an old property-set configuration into a current check configuration.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("425DFA5E-2B7B-498E-996B-4CA6FB805F22")]
	[ComImport]
	public class RevConnectivityCheckClass : RevConnectivityCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Reads ipOldConfig and fills ipConfigToUpdate in place, and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update_9_2_ToCurrent(IPropertySet ipOldConfig, IRevCheckConfig ipConfigToUpdate);
	}
}
