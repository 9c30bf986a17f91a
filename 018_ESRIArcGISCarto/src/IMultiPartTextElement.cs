/*
 * Declares a COM interface that splits a text element into parts and merges them back. Each part
 * has its own text and geometry, and is read, replaced, inserted or deleted by integer index. The
 * two conversion-related calls receive the IDisplay they work against.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Summary description for IMultiPartTextElement.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("B0DB3A18-85C0-4C1B-97D2-A9501552ECAF")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMultiPartTextElement
	{
		void ConvertToMultiPart([In,MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);

		void ConvertToSinglePart();

		[return : MarshalAs(UnmanagedType.Interface)]
		IElement QueryPart([In] int Index);

		/// <summary>
		/// Text is passed as a COM BSTR and Geometry as an interface pointer; InsertPart uses the
		/// same marshaling.
		/// </summary>
		void ReplacePart(
			[In] int Index, 
			[In,MarshalAs(UnmanagedType.BStr)] string Text, 
			[In,MarshalAs(UnmanagedType.Interface)] IGeometry Geometry
			);

		void InsertPart(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.BStr)] string Text, 
			[In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry
			);

		void DeletePart([In] int Index); 

		void SynchronizeParts([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);

	}

}
