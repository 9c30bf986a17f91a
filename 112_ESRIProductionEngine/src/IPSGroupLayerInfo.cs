using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Defines a object collection for layers for replicated feature classes.
	[ComImport]
	[Guid("E1E5B356-A585-4C17-93AC-992AC2D99599")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPSGroupLayerInfo
	{
		
		// Settable collection of layers for a replicated feature class.
		[DispId(1610678272)]
		IPSLayers Layers
		{
			// The getter returns an interface pointer that refers to the collection the object
			// holds.
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The setter replaces the whole layer collection through a single interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
