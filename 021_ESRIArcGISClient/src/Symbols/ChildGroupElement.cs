using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Symbols
{
    /// <summary>
    /// The element of one point of a multipoint graphic; hit tests resolve it to the parent
    /// graphic.
    /// </summary>
    internal class ChildGroupElement : GraphicElement
    {
        public ChildGroupElement(Graphic parentGraphic, MapPoint point, Symbol symbol)
            : base(parentGraphic, point, null)
        {
            ParentGraphic = parentGraphic;
            Point = point;
            if (symbol != null && symbol.ControlTemplate != null) Template = symbol.ControlTemplate;
        }

        /// <summary>Gets the multipoint graphic.</summary>
        public Graphic ParentGraphic { get; private set; }

        /// <summary>Gets the point drawn.</summary>
        public MapPoint Point { get; private set; }
    }
}
