/*
 * Wraps a creatable COM object that configures conditional actions, with each extern member
 * forwarded to the COM object created from the class GUID. A caller hands it a server connection,
 * asks it to update the action, persists its settings through a stream, and gets the property
 * pages used to edit it.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
  using System;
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

	/// <summary>
	/// Provides a standard property page which allows Conditional Action objects to be configured.
	/// </summary>
	[ComImport]
	[
	TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("a5d4bae2-4c8c-4978-98b7-ee7639ca4fee")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ConditionalActionConfigureClass : ConditionalActionConfigure, IConditionalActionConfigure, ESRI.ArcGIS.Geodatabase.IPersistStreamInit, ESRI.ArcGIS.esriSystem.IPersist, ISpecifyPropertyPages
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateAction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetServerConnection(
			[In, MarshalAs(UnmanagedType.Interface)] IServerConnection piServerConnection);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(
			out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Under IPersistStreamInit, Load and InitNew are the two ways to initialise a fresh
		/// object. Standard COM usage calls exactly one of them before any other use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStm, 
			[In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(
			out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pCbSize);

		#region IPersistStreamInit Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitNew();

		#endregion

		#region IPersist Members

		/// <summary>
		/// The explicit IPersist.GetClassID sends calls made through IPersist to a separate stub,
		/// apart from the public GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

		#endregion

		#region ISpecifyPropertyPages Members

		/// <summary>
		/// Fills a CAUUID, the OLE counted array of property page CLSIDs. By the OLE contract, the
		/// caller frees its element buffer with CoTaskMemFree.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPages(
			out tagCAUUID pPages);

		#endregion
	}
}
