/*
 * Wraps a COM street-directions agent as a .NET class. Constructing it with new creates the COM
 * object registered under the class GUID, and every member is an extern stub that the runtime
 * forwards to that object, so no logic runs in C#. Failing HRESULTs from the COM side surface as
 * .NET exceptions rather than return codes.
 */
using System;
using ESRI.ArcGIS;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// ComImport with FCanCreate lets the runtime create the object through COM activation.
	/// ClassInterfaceType.None means no extra class interface is generated, so only the listed
	/// interfaces are exposed.
	/// </summary>
	[ComImport()]
	[Guid("F2AB0A09-43C3-4BE3-BB74-1B60E04B3DD0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class NACompactStreetDirectionsAgentClass : NACompactStreetDirectionsAgent, INAAgent, INACompactStreetDirectionsAgent, INACompactStreetDirectionsAgent2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// Applies and Initialize take the same pair of arguments: a network dataset and a context
		/// helper, both passed as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In][MarshalAs(UnmanagedType.Interface)] INAContextHelper contextHelper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In][MarshalAs(UnmanagedType.Interface)] INAContextHelper contextHelper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnResultUpdated();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnContextUpdated();

		/// <summary>
		/// This public Execute and the explicit INACompactStreetDirectionsAgent2.Execute below have
		/// identical signatures. Which one is called depends on whether the caller holds the class
		/// type or an INACompactStreetDirectionsAgent2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet set, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INACompactStreetDirectionsAgent2.Execute([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet set, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		/// <summary>
		/// This explicit GetClassID is reached only through an IPersistStream reference; the public
		/// one above serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM-style int flag, where nonzero means true, rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);

		/// <summary>
		/// LengthUnits, TimeAttributeName, Language and DirectionsContainer exist only as explicit
		/// INACompactStreetDirectionsAgent2 members, so code holding the class type must cast
		/// before reading or setting them.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUnits INACompactStreetDirectionsAgent2.LengthUnits{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] 
			set;}

		/// <summary>
		/// Strings cross the boundary as BSTRs, so the marshaler converts and frees the COM string
		/// on each get and set.
		/// </summary>
		extern string INACompactStreetDirectionsAgent2.TimeAttributeName{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] 
			[param: MarshalAs(UnmanagedType.BStr)]
			set;}

		extern string INACompactStreetDirectionsAgent2.Language{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] 
			[param: MarshalAs(UnmanagedType.BStr)]
			set;}

		/// <summary>
		/// There is no setter, so the directions container cannot be replaced from .NET; it comes
		/// back as a COM interface reference.
		/// </summary>
		extern INACompactStreetDirectionsContainer INACompactStreetDirectionsAgent2.DirectionsContainer{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;}
	}
}
