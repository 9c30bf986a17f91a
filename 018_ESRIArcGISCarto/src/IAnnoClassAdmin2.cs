/*
 * Declares an IUnknown-based COM interface for configuring an annotation class: AutoCreate can be
 * read and written, while annotation properties, reference scale, its units and the symbol
 * collection can only be set. Calls bind by vtable slot, so the members must keep this order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("388A9072-F834-4383-8D09-785D21D30D52")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnoClassAdmin2
	{
		[DispId(1610678272)]
		bool AutoCreate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] set;
		}

		[DispId(1610678274)]
		IAnnotateLayerPropertiesCollection AnnoProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)] set;
		}

		[DispId(1610678275)]
		double ReferenceScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] set;
		}

		[DispId(1610678276)]
		esriUnits ReferenceScaleUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] set;
		}

		[DispId(1610678277)]
		ISymbolCollection SymbolCollection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)] set;
		}

		/// <summary>
		/// Takes no arguments, so it can only act on state the COM object already holds, such as
		/// values given to the setters above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateProperties();
	}
}
