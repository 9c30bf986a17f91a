/*
 * Declares a COM interface for a unique-values classification definition, adding a base symbol and
 * a color ramp on top of the inherited classification contract.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// IUnknown-based binding means calls go through the vtable, so member order here must match
	/// the native layout.
	/// </summary>
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("0b0c0ebf-d4b1-4c58-ad55-4679843701d3")]
	public interface IUniqueValuesDef : IDataClassificationDef
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.Display.ISymbol BaseSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610678274)]
		ESRI.ArcGIS.Display.IColorRamp ColorRamp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
