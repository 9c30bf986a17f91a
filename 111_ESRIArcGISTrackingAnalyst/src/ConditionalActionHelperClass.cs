/*
 * Wraps a creatable COM helper that both configures and sets up conditional actions, with every
 * extern member forwarded to the COM object created from the class GUID. Besides the shared
 * configure methods, it takes a custom name and description for the current location trigger. It
 * also answers indexed queries about triggers and their layers.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.GeoDatabaseExtensions;
  using ESRI.ArcGIS.GlobeCore;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.Display;

	[ComImport]
	[
	TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("17158fe7-1cb6-41e0-9e1f-8b905cb323ca")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ConditionalActionHelperClass : ConditionalActionHelper, IConditionalActionConfigure, IConditionalActionSetup
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateAction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetServerConnection(
		[In, MarshalAs(UnmanagedType.Interface)] IServerConnection piServerConnection);

		/// <summary>
		/// Both strings are marshalled as BSTRs, in the order name first, then description.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCurrentLocationTriggerNameAndDesc(
			[In, MarshalAs(UnmanagedType.BStr)] string bstrCustomLocationTriggerName, 
			[In, MarshalAs(UnmanagedType.BStr)] string bstrCustomLocationTriggerDesc);

		/// <summary>
		/// COM property getters that take an index appear as get_ methods because C# has no
		/// parameterized properties. Each of them returns the entry at nIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_TriggerLayerName([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILocationTrigger get_LocationTrigger([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_LocationTriggerName([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_LocationTriggerDescription([In] int nIndex);
	}
}
