/*
 * Wraps a COM coclass so managed code can set junction connectivity groups for a network source,
 * both for the whole class and per subtype code. Every member is an InternalCall stub that
 * forwards to the unmanaged object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{	
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("74C871BD-648E-40C0-A46A-E38521216A7B"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class JunctionFeatureSourceClass : JunctionFeatureSource, INetworkSource, IJunctionFeatureSource
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddClassConnectivityGroup(
			[In] int group);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllClassConnectivityGroups();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSubtypeConnectivityGroup(
			[In] int SubtypeCode, 
			[In] int group);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllSubtypeConnectivityGroups(
			[In] int SubtypeCode);

		/// <summary>
		/// The get_/set_ pair is how a COM indexed property appears in .NET: SubtypeCode is the
		/// index, so each subtype code reads and writes its own policy value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriNetworkJunctionConnectivityPolicy get_SubtypeConnectivityPolicy(
			[In] int SubtypeCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SubtypeConnectivityPolicy(
			[In] int SubtypeCode, 
			[In] esriNetworkJunctionConnectivityPolicy policy);
	}
}
