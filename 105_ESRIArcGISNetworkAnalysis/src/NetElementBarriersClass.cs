/*
 * A creatable COM class that records network barriers, either by user IDs within one user class or
 * directly by element IDs; both setters take whole managed arrays.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.NetworkAnalysis;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("ef9aeb60-ec72-11d2-9f42-00c04f68e627")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class NetElementBarriersClass : NetElementBarriers, INetElementBarriersGEN, ISupportErrorInfo
	{
		public extern virtual void SetBarriers([In] int UserClassID, [In] ref int[] userIDs);

		public extern virtual void SetBarriersByEID([In] ref int[] eIDs);

		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
