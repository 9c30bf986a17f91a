using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.PLTS.Framework.Lib
{	
    /// <summary>
	/// Interface EditEnumElements
	/// </summary>
	[Guid("d973bf9f-d9d4-4b43-a144-970f15c0bae3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 	public interface IEditEnumElement
	{
		/// <summary>
		/// Add an IElement to the enumeration
		/// </summary>
		void Add(IElement ipElement);

		/// <summary>
		/// Delete an IElement from the enumeration
		/// </summary>
		void Delete(IElement ipElement);

		/// <summary>
		/// Clears the enumeration
		/// </summary>
		void Clear();
	}
}
