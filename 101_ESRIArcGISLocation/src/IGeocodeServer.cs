/*
 * COM interface for a geocoding service covering single and batch geocoding, standardization,
 * candidate search and reverse geocoding, plus getters that describe the field schemas involved.
 * Eight of the thirteen methods also take a propMods property set beside their main input. Every
 * parameter and result is a COM interface pointer except the bool flag of ReverseGeocode.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Location
{
	[Guid("5918BC71-27DC-41D7-8282-A0871A612923")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeocodeServer
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IPropertySet GeocodeAddress([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet propMods);
		/// <summary>
		/// Takes a whole IRecordSet in place of one property set and returns an IRecordSet, with an
		/// extra addressFieldMapping property set passed alongside.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IRecordSet GeocodeAddresses([In, MarshalAs(UnmanagedType.Interface)] IRecordSet AddressTable, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet addressFieldMapping, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet propMods);
		[return: MarshalAs(UnmanagedType.Interface)]
		IPropertySet StandardizeAddress([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet propMods);
		/// <summary>
		/// Returns a record set rather than a single property set, so more than one row can come
		/// back for one address.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IRecordSet FindAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet propMods);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFields GetAddressFields();
		/// <summary>
		/// The candidate, intersection-candidate and result schemas take propMods, while the
		/// address and standardized schemas take no arguments.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IFields GetCandidateFields([In, MarshalAs(UnmanagedType.Interface)] IPropertySet propMods);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFields GetIntersectionCandidateFields([In, MarshalAs(UnmanagedType.Interface)] IPropertySet propMods);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFields GetStandardizedFields();
		[return: MarshalAs(UnmanagedType.Interface)]
		IFields GetStandardizedIntersectionFields();
		[return: MarshalAs(UnmanagedType.Interface)]
		IFields GetResultFields([In, MarshalAs(UnmanagedType.Interface)] IPropertySet propMods);
		[return: MarshalAs(UnmanagedType.Interface)]
		IPropertySet GetDefaultInputFieldMapping();
		[return: MarshalAs(UnmanagedType.Interface)]
		IPropertySet GetLocatorProperties();
		/// <summary>
		/// The only method taking geometry: an IPoint and the bReturnIntersection flag go in, and a
		/// single property set comes back.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPropertySet ReverseGeocode([In, MarshalAs(UnmanagedType.Interface)] IPoint location, [In] bool bReturnIntersection, [MarshalAs(UnmanagedType.Interface)][In]IPropertySet propMods);
	}
}
