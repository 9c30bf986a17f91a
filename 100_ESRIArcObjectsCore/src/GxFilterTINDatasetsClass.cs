/*
 * Declares the managed view of a COM object filter class: an interface that carries the coclass
 * GUID, the ComImport class it maps to, the double-click result enum, and the three-method filter
 * contract that the class implements. Every method body is extern with InternalCall, so the
 * runtime forwards each call to the COM object created from the GUID. Nothing here holds state or
 * computes a result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// The CoClass attribute makes new GxFilterTINDatasets() in C# create a
	/// GxFilterTINDatasetsClass instance.
	/// </summary>
	[Guid("B9EA9FDC-1AB7-11D3-9F55-00C04F6BC69E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(GxFilterTINDatasetsClass))]
	public interface GxFilterTINDatasets : IGxObjectFilter
	{
	}

	[ComImport]
	[Guid("B9EA9FDC-1AB7-11D3-9F55-00C04F6BC69E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxFilterTINDatasetsClass : GxFilterTINDatasets, IGxObjectFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// result is passed by reference in both directions, so the value the caller sets goes in
		/// and the COM object's value comes back in the same variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In, Out, ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// objectAlreadyExists is passed by reference, so it returns a second answer beside the
		/// bool return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
	}

	/// <summary>
	/// No member sets a value, so they run from 0 to 4 in declaration order; esriDoubleClickExpand
	/// is 2, and that integer is what crosses to COM.
	/// </summary>
	[Guid("79109885-25BB-11D3-9F65-00C04F6BC69E")]
	public enum esriDoubleClickResult
	{
		esriDoubleClickIgnored,
		esriDoubleClickChoose,
		esriDoubleClickExpand,
		esriDoubleClickExecute,
		esriDoubleClickExpandOrExecute,
	}

	/// <summary>
	/// The interface is declared dual, so COM clients can reach these methods through the vtable or
	/// through IDispatch.
	/// </summary>
	[Guid("ADCA51B1-25BB-11D3-9F65-00C04F6BC69E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IGxObjectFilter
	{
		bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In, Out, ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);
		bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
	}
}
