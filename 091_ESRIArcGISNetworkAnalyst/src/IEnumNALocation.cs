/*
 * Declares the COM bindings for walking network analysis locations: IEnumNALocation is the
 * IUnknown-based interface, and EnumNALocationClass is the creatable coclass whose extern methods
 * the runtime routes to the native object.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[ComImport, Guid("27A1290A-CF9B-44F6-8947-13BAC72E77B5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class EnumNALocationClass : EnumNALocation, IEnumNALocation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern INALocation Next();
	}

	[ComImport, Guid("B927AE86-4BD1-436E-BFE5-7894165D82C6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumNALocation
	{
		/// <summary>
		/// Declaration order fixes the COM vtable slots, so Next must stay before Reset.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		INALocation Next();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
