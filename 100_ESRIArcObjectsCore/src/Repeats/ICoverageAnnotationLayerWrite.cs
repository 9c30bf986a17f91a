/*
 * COM interface for writing into a coverage annotation layer. BeginAddElements takes a display,
 * EndAddElements takes nothing, and DoAddFeature passes a feature with its element. It also sets
 * up an attribute column mapping and clears symbols.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("941C1B64-3474-43A1-AB71-57BCDF57E36B"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICoverageAnnotationLayerWrite
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginAddElements([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);

		/// <summary>
		/// inCols and outCols are object parameters marshalled as VARIANTs, so arrays or other
		/// variant-compatible values can cross, while numAttributes is passed separately as a
		/// count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupAttributeConversion([In] int numAttributes, [In, MarshalAs(UnmanagedType.Struct)] object inCols, [In, MarshalAs(UnmanagedType.Struct)] object outCols);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoAddFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndAddElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearSymbols();
	}
}
