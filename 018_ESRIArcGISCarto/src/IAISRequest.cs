/*
 * Vtable-only COM interface that describes a request through three read-write properties: a name,
 * a geo-image description and a string array of arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("E55EF83E-4042-49C6-8B54-BB0C3FFA982F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAISRequest
	{
		/// <summary>
		/// Because the interface is IUnknown-based, calls bind by vtable slot, so the property
		/// order here must not change; each get and set takes a separate slot.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610678274)]
		IGeoImageDescription GeoImageDescription
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
            [MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Arguments are passed as an IStringArray interface, not as a managed array.
		/// </summary>
		[DispId(1610678276)]
		ESRI.ArcGIS.esriSystem.IStringArray Arguments
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
            [MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
    }
}
