/*
 * Declares the IUnknown-based COM interface IRevCNTHelper, whose members are reached through the
 * native object's vtable in declaration order. One initializer takes a geodatabase row and an
 * error table. The other takes a check configuration, an environment property set, an IDispatch
 * application hook and a processing-error collection. Run passes and returns untyped objects, and
 * Name and Subtype are read-only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("6646B1B9-CE55-430C-9880-7B13BA775D6E")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRevCNTHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ErrorTable);
	
		/// <summary>
		/// Both the argument and the result are bare IUnknown, so callers cast the returned object
		/// to obtain a usable interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Run([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknown);
	
		/// <summary>
		/// ipAppHook is marshaled as IDispatch, so the object passed must be exposable through that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Initialize2([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipCheckConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipEnvProperties, [In, MarshalAs(UnmanagedType.IDispatch)] object ipAppHook, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipProcErrors);
	    string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    int Subtype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	}
}
