// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;

	/// <summary>
	/// ComVisible(false) keeps this managed handler type out of the exported type library; it maps
	/// the SelectionChanged callback to a .NET event signature.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISelectionEvents_SelectionChangedEventHandler();
}
