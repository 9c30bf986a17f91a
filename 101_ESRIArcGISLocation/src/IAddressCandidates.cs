/*
 * Declares an IUnknown-based COM interface, matched to the native object by its GUID, whose slots
 * are called in the order declared here.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Location
{
	[ComImport, Guid("600A5899-DDC1-11D3-9F74-00C04F8ED1C4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAddressCandidates
	{
		ESRI.ArcGIS.Geodatabase.IFields CandidateFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// The property set is passed in only, and the returned array comes back as a COM interface
		/// reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray FindAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
	}
}
