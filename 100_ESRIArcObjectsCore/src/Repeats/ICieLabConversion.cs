/*
 * Declares a native COM interface that converts colors between RGB, HSV and CIE Lab, gives a
 * distance between two Lab colors and reloads its settings. Calls bind by vtable slot, so member
 * order must match the native definition.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, 
	Guid("137E39DB-3E98-11D2-AAF7-00C04FA334B3"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICieLabConversion
	{
		/// <summary>
		/// Because a and b are ref while l is out, C# callers must assign a and b before the call;
		/// the RGB int is tagged OLE_COLOR only for the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RgbToLab(
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]int RGB, 
			out double l, 
			ref double a, 
			ref double b);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LabToRgb(
			[Out, ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]out int RGB, 
			[In]double l, 
			double a, 
			double b);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HsvToLab(
			[In] short h, 
			[In] byte s, 
			[In] byte v, 
			out double l, 
			ref double a, 
			ref double b);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LabToHsv(
			out short h, 
			[In] ref byte s, 
			[In] ref byte v, 
			[In] double l, 
			double a, 
			double b);
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetDistance(
			[In]double l1, 
			double a1, 
			double b1, 
			double l2, 
			double a2, 
			double b2);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReloadSettings();
	}
	
}
