/*
 * Base for map editing tools that lets only one tool stay enabled per Map, tracked in a static
 * dictionary shared by every instance. Changing IsEnabled calls OnIsEnabledChanged, which switches
 * off another tool registered for the same map and records this one, or drops the map's entry on
 * disable. Map must be set before enabling, or the tool is never recorded.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
    internal abstract class EditTool
    {
        /// <summary>
        /// Keyed by map and created lazily on the first enable change; it is static, so it spans
        /// every EditTool subclass.
        /// </summary>
        private static Dictionary<Map, EditTool> activeTools;
        protected EditTool()
        {
            DrawLineSymbol = new SimpleLineSymbol();
            DrawFillSymbol = new SimpleFillSymbol();
        }
        public Map Map { get; set; }
        public bool Continuous { get; set; }
        public MarkerSymbol SnapDistanceSymbol { get; set; }
        public MarkerSymbol VertexSymbol { get; set; }
        public LineSymbol DrawLineSymbol { get; set; }
        public FillSymbol DrawFillSymbol { get; set; }

        private bool isEnabled;
        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                // Skipping same-value sets keeps the hook from running twice and stops recursion
                // when a tool disables another.
                if (isEnabled != value)
                {
                    isEnabled = value;
                    OnIsEnabledChanged();
                }
            }
        }

        protected virtual void OnIsEnabledChanged()
        {
            if (activeTools == null)
                activeTools = new Dictionary<Map, EditTool>();

            if (Map != null)
            {
                // Disabling the previous tool first removes the map's entry through its own hook,
                // and only then is this tool stored, so that order must stay.
                if (isEnabled)
                {
                    //Turn off the tool previously active on this map
                    if (activeTools.ContainsKey(Map) && activeTools[Map] != null && activeTools[Map] != this)
                        activeTools[Map].IsEnabled = false;
                    
					//Set active tool
					activeTools[Map] = this;
				}
                else
                {
                    //Tool was disabled - remove the map's active tool
                    if (activeTools.ContainsKey(Map))
                        activeTools.Remove(Map);
                }
            }
        }

        /// <summary>
        /// A non-null geometry that is neither a Polygon nor a Polyline, such as a point, never
        /// counts as empty here.
        /// </summary>
        internal bool IsGeometryEmpty(Geometry.Geometry geometry)
        {
            if (geometry == null)
                return true;

            if ((geometry is Polygon || geometry is Polyline) && (geometry.Extent == null || (geometry.Extent.Width == 0 && geometry.Extent.Height == 0)))
                return true;

            return false;
        }
    }
}
