/*
 * Declares an IUnknown-based COM interface that extends IAnnoClass with a read-only view of an
 * annotation feature class: its feature class, annotation properties, symbols, reference scale and
 * units, a version number and two field indexes. Beside these getters it offers Draw for a single
 * annotation feature and SynchronizeAttributes between a text element and an annotation feature.
 * IAnnoClassAdmin2 and IAnnoClassAdmin3 declare setters with matching names and types for
 * AnnoProperties, ReferenceScale, ReferenceScaleUnits and SymbolCollection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("129B8BF2-5D9D-45AE-864C-876F930A8CFB")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnotationClassExtension: IAnnoClass
	{
		[DispId(1610678272)]
		IFeatureClass FeatureClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		IAnnotateLayerPropertiesCollection AnnoProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Declared as a C# indexer, so code writes ext[symbolID]; IndexerName exposes it as Symbol
		/// to languages without indexers.
		/// </summary>
		[IndexerName("Symbol")]
		[DispId(1610678274)]
		ISymbol this[[In] int SymbolID]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		double ReferenceScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678276)]
		esriUnits ReferenceScaleUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678277)]
		ISymbolCollection SymbolCollection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678278)]
		Int16 Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IAnnotationFeature annoFeature, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

		/// <summary>
		/// Returned as a plain int from the COM object; FeatureIDFieldIndex below is read the same
		/// way.
		/// </summary>
		[DispId(1610678280)]
		int ElementFieldIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678281)]
		int FeatureIDFieldIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SynchronizeAttributes([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IAnnotationFeature pAnnoFeature);
	}
}
