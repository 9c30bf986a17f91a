/*
 * Wraps a COM coclass, chosen by its Guid attribute, that holds the results of a closest facility
 * solve. Constructing it with new asks COM to create that coclass. Every member is extern and
 * forwards to the COM object, and a failing HRESULT comes back to the caller as an exception.
 * ClassInterfaceType.None generates no class interface, so COM clients reach the object only
 * through the listed interfaces. Result properties are repeated under each interface version that
 * declares them. State is written and read either through XML serialization or through stream
 * persistence.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	///<summary>
	///<para>Represents the results to a Closest facility solve.</para>
	///</summary>
	[ComImport()]
	[Guid("0c99edd5-93f8-4393-8a9d-e99c9589084a")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAServerClosestFacilityResultsClass : NAServerClosestFacilityResults, INAServerSolverResults, INAServerSolverResults2, INAServerClosestFacilityResults, INAServerClosestFacilityResults2, INAServerClosestFacilityResults3, esriSystem.IXMLSerialize, esriSystem.IPersist, esriSystem.IPersistStream, esriSystem.ISupportErrorInfo, esriSystem.IXMLVersionSupport
	{
		#region INAServerSolverResults2 Members

		/// <summary>
		/// This is an explicit implementation, so only a call made through INAServerSolverResults2
		/// reaches it. The map image returns as a COM interface pointer wrapped in a runtime
		/// callable wrapper.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IMapImage INAServerSolverResults2.MapImage
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerSolverResults2.SolveMessages
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region INAServerClosestFacilityResults Members

		/// <summary>
		/// This is the same property bound to the first closest facility results interface. A
		/// caller holding that interface lands here, not on the INAServerSolverResults2 accessor
		/// above.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IMapImage INAServerClosestFacilityResults.MapImage
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerClosestFacilityResults.SolveMessages
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region INAServerClosestFacilityResults2 Members

		extern ESRI.ArcGIS.Carto.IMapImage INAServerClosestFacilityResults2.MapImage
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerClosestFacilityResults2.SolveMessages
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// INAServerClosestFacilityResults2 is the first version here to expose impedances, route
		/// geometries, record sets and street directions. The array accessors carry no MarshalAs
		/// attribute, so they use default interop marshalling.
		/// </summary>
		extern double[] INAServerClosestFacilityResults2.TotalImpedances
		{
			get;
		}

		extern ESRI.ArcGIS.Geometry.IPolyline[] INAServerClosestFacilityResults2.CFRouteGeometries
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerClosestFacilityResults2.CFRoutes
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerClosestFacilityResults2.Facilities
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerClosestFacilityResults2.Incidents
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerClosestFacilityResults2.Barriers
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern INAStreetDirections[] INAServerClosestFacilityResults2.Directions
		{
			get;
		}

		#endregion

		#region INAServerClosestFacilityResults3 Members

		/// <summary>
		/// The third version repeats every INAServerClosestFacilityResults2 member, and each is
		/// bound separately so calls through either interface resolve.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IMapImage INAServerClosestFacilityResults3.MapImage
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerClosestFacilityResults3.SolveMessages
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern double[] INAServerClosestFacilityResults3.TotalImpedances
		{
			get;
		}

		extern ESRI.ArcGIS.Geometry.IPolyline[] INAServerClosestFacilityResults3.CFRouteGeometries
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerClosestFacilityResults3.CFRoutes
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerClosestFacilityResults3.Facilities
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerClosestFacilityResults3.Incidents
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerClosestFacilityResults3.Barriers
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern INAStreetDirections[] INAServerClosestFacilityResults3.Directions
		{
			get;
		}

		/// <summary>
		/// Only INAServerClosestFacilityResults3 declares this property, so a caller must cast to
		/// that interface to read compact directions.
		/// </summary>
		extern INACompactStreetDirections[] INAServerClosestFacilityResults3.CompactDirections
		{
			get;
		}

		#endregion

		#region IXMLSerialize Members

		/// <summary>
		/// Serialize writes the object's state into the supplied IXMLSerializeData, and Deserialize
		/// reads it back; the data object crosses as a COM interface pointer.
		/// </summary>
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

		#endregion

		#region IPersist Members

		/// <summary>
		/// This public GetClassID serves IPersist. The explicit one below takes the IPersistStream
		/// slot, because an explicit implementation wins over a public member for its interface.
		/// </summary>
		public virtual extern void GetClassID(out System.Guid pClassID);

		#endregion

		#region IPersistStream Members

		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

		public virtual extern void IsDirty();

		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);

		/// <summary>
		/// The int fClearDirty carries a COM BOOL, and by the IPersistStream convention a nonzero
		/// value clears the dirty flag after saving.
		/// </summary>
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports through the out parameter the most bytes Save may need, as a 64-bit unsigned COM
		/// structure.
		/// </summary>
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region ISupportErrorInfo Members

		/// <summary>
		/// This is the standard COM query for whether the given interface ID reports rich error
		/// information. The Guid goes by reference to match the REFIID parameter.
		/// </summary>
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);

		#endregion

		#region IXMLVersionSupport Members

		/// <summary>
		/// The value is marshalled from a BSTR into a managed string.
		/// </summary>
		public virtual extern string MinNamespaceSupported { [return: MarshalAs(UnmanagedType.BStr)] get; }

		#endregion
	}
}
