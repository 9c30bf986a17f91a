/*
 * Declares an IUnknown-based COM interface with the same setters as IAnnoClassAdmin2, except that
 * AutoCreate is write-only here, followed by UpdateProperties and two further members. Calls go
 * through vtable slots in declaration order, and the two interfaces lay out different slots, so
 * one cannot stand in for the other.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("79CCBB62-0B44-4BE6-A0E5-904D68FEF0D2")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnoClassAdmin3
	{
		[DispId(1610678272)]
		bool AutoCreate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] set;
		}

		[DispId(1610678273)]
		IAnnotateLayerPropertiesCollection AnnoProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)] set;
		}

		[DispId(1610678274)]
		double ReferenceScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] set;
		}

		[DispId(1610678275)]
		esriUnits ReferenceScaleUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] set;
		}

		[DispId(1610678276)]
		ISymbolCollection SymbolCollection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)] set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateProperties();

		/// <summary>
		/// Write-only, like every property here; nothing in this interface reads it back.
		/// </summary>
		[DispId(1610678278)]
		bool UpdateOnShapeChange
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] set;
		}

		/// <summary>
		/// Also parameterless and void; it is declared last, so its slot follows
		/// UpdateOnShapeChange.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateFieldIndexes();
	}
}
