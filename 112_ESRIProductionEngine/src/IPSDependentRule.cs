/*
 * Exposes one read-write flag on a rule for replicated feature classes, reached through native
 * getter and setter vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Defines a dependent rule for replicated feature classes.
	[ComImport]
	[Guid("3EC9FFA3-B5A5-439D-BE78-9BF02DFECA14")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPSDependentRule
	{
		
		[DispId(1610678272)]
		bool IsDependent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The In attribute passes the value one way into native code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
