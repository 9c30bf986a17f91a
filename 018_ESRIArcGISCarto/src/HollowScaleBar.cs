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
		/// `new HollowScaleBar()` creates a HollowScaleBarClass object. Through the fourteen
		/// inherited interfaces, callers can use scale bar, mark, surround, sizing, bounds,
		/// persistence, cloning and property support members without casting, and they can
		/// subscribe to map surround events as .NET events.
		/// </summary>
		[System.Runtime.InteropServices.ComImport()]
		[System.Runtime.InteropServices.CoClass(typeof(HollowScaleBarClass))]
		[System.Runtime.InteropServices.Guid("6589F141-F7F7-11D2-B872-00600802E603")]
		public interface HollowScaleBar : IScaleBar, IMapSurroundEvents_Event, IDoubleFillScaleBar, IScaleMarks, IMapSurround, IQuerySize, IBoundsProperties, ITransformEvents, IPersistStream, IPersist, IClone, IConnectionPointContainer, IGraphicsComposite, IPropertySupport {
		}
}
