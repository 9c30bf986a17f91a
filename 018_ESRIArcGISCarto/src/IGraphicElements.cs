/*
 * Declares a COM interface for a list of graphic elements that is changed by position: append,
 * insert at an index, remove at an index, or clear.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	
	#pragma warning disable 1591

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("35F37B7C-F2D0-485D-B0C5-AD260EF67132")]
	public interface IGraphicElements
	{
		void Remove(int Index);

		void RemoveAll();

		void Add(IGraphicElement Element);

		void Insert(int Index, IGraphicElement Element);
	}

	#pragma warning restore 1591
}
