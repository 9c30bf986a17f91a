/*
 * Declares a COM interface that describes a travel mode: its name, the names of the impedance,
 * time, distance and restriction attributes, attribute parameter values, hierarchy and U-turn
 * settings, and output geometry precision with its units. It also has a pair of methods that write
 * the mode to, and read it from, a JSON string. Every property is read-write and reached through
 * its vtable slot, so the declaration order must be kept.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("80CEB488-5A56-44A2-9CFD-F4DB9A1093A7")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface INetworkTravelMode2 : INetworkTravelMode
	{
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610678274)]
		string ImpedanceAttributeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610678276)]
		string TimeAttributeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610678278)]
		string DistanceAttributeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Several restriction attributes can be named at once; the names cross as an IStringArray
		/// interface pointer, not as a managed string array.
		/// </summary>
		[DispId(1610678280)]
		IStringArray RestrictionAttributeNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678282)]
		IArray AttributeParameterValues
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// In a COM interop interface a bool marshals by default as a VARIANT_BOOL, so this
		/// property needs no MarshalAs.
		/// </summary>
		[DispId(1610678284)]
		bool UseHierarchy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678286)]
		esriNetworkForwardStarBacktrack RestrictUTurns
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The value crosses as a VARIANT, so any VARIANT-compatible type can be passed here; the
		/// units it is measured in are set separately through OutputGeometryPrecisionUnits.
		/// </summary>
		[DispId(1610678288)]
		object OutputGeometryPrecision
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1610678290)]
		esriUnits OutputGeometryPrecisionUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// jsonValue is an out BSTR that the marshaler turns into a managed string and frees;
		/// ReadFromJSON takes a string of the same form back in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteToJSON([MarshalAs(UnmanagedType.BStr)] out string jsonValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReadFromJSON([In][MarshalAs(UnmanagedType.BStr)] string jsonValue);
	}
}
