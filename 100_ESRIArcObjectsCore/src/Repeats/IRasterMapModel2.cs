/*
 * Declares an IUnknown-based COM interface over a raster map model. It has settable angular and
 * linear units, spheroid, datum, XForm, extent and projection properties, and a read-only
 * Description. Two methods convert the model to an ISpatialReference and set it from one. No body
 * is written here: the runtime binds each accessor and method to a vtable slot in the order
 * declared, so reordering or inserting members would call the wrong native function. DispId values
 * matter only to IDispatch callers, not to these vtable calls.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// Interface RasterMapModel2 
	/// Guid: 07EB211B-5D3D-40D7-8C5A-62F6F582550C
	/// </summary>
	[TypeLibType(((short)(768)))]
	[Guid("07EB211B-5D3D-40D7-8C5A-62F6F582550C")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterMapModel2
	{
		/// <summary>
		/// Property AngularUnit 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.AngularUnit</member>
		[DispId(1)]
		[ComAliasName("ESRI.ArcObjects.Core.esriSRUnitType")]
		esriSRUnitType AngularUnit
		{
			// The unit comes back as the esriSRUnitType enum's integer value; ComAliasName only
			// records the COM type name and does not change marshaling.
			[TypeLibFunc(((short)(4)))]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriSRUnitType")]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// The setter takes the new unit by value, and [In] means nothing is copied back to the
			// caller.
			[TypeLibFunc(((short)(4)))]
			[param: In()]
			[param: ComAliasName("ESRI.ArcObjects.Core.esriSRUnitType")]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property LinearUnit 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.LinearUnit</member>
		[DispId(2)]
		[ComAliasName("ESRI.ArcObjects.Core.esriSRUnitType")]
		esriSRUnitType LinearUnit
		{
			// Read the same way as AngularUnit, as an esriSRUnitType value.
			[TypeLibFunc(((short)(4)))]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriSRUnitType")]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// Setting it passes the new unit in only; the getter's slot precedes this one because
			// get is declared first.
			[TypeLibFunc(((short)(4)))]
			[param: In()]
			[param: ComAliasName("ESRI.ArcObjects.Core.esriSRUnitType")]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property Spheroid 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.Spheroid</member>
		[DispId(3)]
		ISpheroid Spheroid
		{
			// Returns the spheroid as a COM interface pointer marshaled to ISpheroid.
			[TypeLibFunc(((short)(4)))]
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// Passes the new ISpheroid into the model as an interface pointer.
			[TypeLibFunc(((short)(4)))]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property Datum 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.Datum</member>
		[DispId(4)]
		IDatum Datum
		{
			// Returns the datum as an IDatum interface pointer.
			[TypeLibFunc(((short)(4)))]
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// Passes an IDatum in as an interface pointer.
			[TypeLibFunc(((short)(4)))]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property XForm 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.XForm</member>
		[DispId(5)]
		IXForm XForm
		{
			// Returns the XForm as an IXForm interface pointer.
			[TypeLibFunc(((short)(4)))]
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// Assigns the XForm through the next slot, again as an interface pointer.
			[TypeLibFunc(((short)(4)))]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property Extent 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.Extent</member>
		[DispId(6)]
		IRect Extent
		{
			// Returns the extent marshaled as an IRect interface.
			[TypeLibFunc(((short)(4)))]
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// Assigns the extent; the IRect goes in only.
			[TypeLibFunc(((short)(4)))]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property Projection 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.Projection</member>
		[DispId(7)]
		IGeodeticProjection Projection
		{
			// Returns the projection as an IGeodeticProjection interface pointer.
			[TypeLibFunc(((short)(4)))]
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// Assigns the projection; its slot is the last one before Convert2SR and Set2SR.
			[TypeLibFunc(((short)(4)))]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Method Convert2SR 
		/// </summary>
		/// <param name="factory">A SpatialReferenceEnvironment value</param>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.Convert2SR</member>
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		ISpatialReference Convert2SR([In(), MarshalAs(UnmanagedType.Interface)] SpatialReferenceEnvironment factory);
		
		/// <summary>
		/// Method Set2SR 
		/// </summary>
		/// <param name="pSR">A ISpatialReference value</param>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.Set2SR</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Set2SR([In(), MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR);
		
		/// <summary>
		/// Property Description 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterMapModel2.Description</member>
		[DispId(8)]
		string Description
		{
			// Only a getter is declared, so Description can be read but not assigned through this
			// interface. The string comes back as a BSTR, and its slot follows Set2SR.
			[TypeLibFunc(((short)(4)))]
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
