using System;
using System.Collections.Generic;
using System.Web.UI;
using AjaxControlToolkit;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    [ClientScriptResource("display_pagelayout", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.display_pagelayout.js")]
    [ClientScriptResource("ESRI.ADF.UI.Map", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.Map.release.js")]
    public abstract class PageLayoutBase : CartoDisplay
    {
        /// <summary>
        /// Backing delegate for ScaleChanged; it stays null until a handler is added and again once
        /// all handlers are removed.
        /// </summary>
        private MapScaleChangeEventHandler onScaleChange;

        /// <summary>
        /// Gets an array of TocDataFrame objects
        /// </summary>
        /// <returns>An array of TocDataFrame objects</returns>
        public abstract TocDataFrame[] getMapContents();

        /// <summary>
        /// Set Layer Visibility from a Data Frame or a specific Layer within a Data Frame
        /// </summary>
        /// <param name="map">name of a Data Frame within the PageLayout</param>
        /// <param name="layerID">layer id</param>
        /// <param name="visible">visibility flag</param>
        public abstract void SetLayerVisibility(string map, int layerID, Boolean visible);

        /// <summary>
        /// Gets or sets a discontinuous scale list for map frames
        /// </summary>
        /// <returns>The discontinuous scale list</returns>
        public abstract double[] MapScales { get; set; }

        /// <summary>
        /// Gets or sets the name of the ArcGIS Server™ map used by this PageLayout.
        /// </summary>
        /// <value>The name of the ArcGIS Server™ map.</value>
        public abstract string ServerObject { get; set; }

        /// <summary>
        /// Gets or sets the current tool attribute.
        /// </summary>
        /// <value>The current tool attribute.</value>
        public abstract PageToolItem CurrentToolItem { get; set; }

        /// <summary>
        /// Gets or sets the data frame.
        /// </summary>
        /// <value>The data frame.</value>
        public abstract String[] DataFrame { get; set; }

        /// <summary>
        /// Gets the tool items.
        /// </summary>
        /// <value>The tool items.</value>
        public abstract PageToolItemCollection ToolItems { get; }                

        /// <summary>
        /// Occurs when the map scale changes.
        /// </summary>
        [ResCategoryAttribute("WebControlCategoryServerAction")]
        [ResDescriptionAttribute("ScaleChanged")]
        public event MapScaleChangeEventHandler ScaleChanged
        {
            add
            {
                // Delegate.Combine accepts null on either side, so adding the first handler just
                // stores it.
                this.onScaleChange = (MapScaleChangeEventHandler)Delegate.Combine(this.onScaleChange, value);
            }
            remove
            {
                // Delegate.Remove returns null when the last handler goes, which makes
                // OnScaleChange skip raising the event.
                this.onScaleChange = (MapScaleChangeEventHandler)Delegate.Remove(this.onScaleChange, value);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:ScaleChange"/> event.
        /// </summary>
        /// <param name="args">The <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.ScaleEventArgs"/> instance containing the event data.</param>
        protected virtual void OnScaleChange(ScaleEventArgs args)
        {
            // The null check avoids a NullReferenceException when no handler is subscribed; with
            // no handlers the call does nothing.
            if (this.onScaleChange != null)
            {
                // Handlers run in the order they were added, and each receives this layout as the
                // sender.
                this.onScaleChange(this, args);
            }
        }
    }
}
