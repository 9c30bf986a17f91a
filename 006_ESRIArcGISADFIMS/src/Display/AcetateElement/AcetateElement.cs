using System;
using System.Drawing.Design; 
using ESRI.ArcGIS.ADF.IMS.Display; 
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer; 
using ESRI.ArcGIS.ADF.IMS;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.ADF.Connection.IMS;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace ESRI.ArcGIS.ADF.IMS.Display.AcetateElement
{
    /// <summary>
    /// Represents a renderable element that is used as part of the acetate crutch layer that the 
    /// ADF uses to render supplemental information.
    /// </summary>
    [Serializable()]
	public abstract class AcetateElement : ICloneable
	{
        /// <summary>
        /// Elements are placed in pixels and anchored bottom-left by default.
        /// </summary>
        AcetateUnits units = AcetateUnits.Pixel;
 
        /// <summary>
        /// Scales are kept as "1:n" strings and are not parsed or checked here; the defaults make
        /// the element visible at every scale.
        /// </summary>
        string minscale = "1:1";

        string maxscale = "1:infinity";

        Alignment alignment = Alignment.BottomLeft;

 		/// <summary>
		/// Represent the acetate units for this element.
		/// </summary> 
        public AcetateUnits Units
        {
            get { return units; }
            set { units = value;}
        }

		/// <summary>
		/// Represent the minimum visible scale for this element.
		/// </summary> 
        public string MinScale
        {
            get { return minscale; }
            set { minscale = value; }
        }

		/// <summary>
		/// Represent the maximum visible scale for this element.
		/// </summary> 
        public string MaxScale
        {
            get { return maxscale; }
            set { maxscale = value; }
        }

        /// <summary>
        /// Sets which corner or edge the element is anchored to in the acetate layer.
        /// </summary>
        public Alignment Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        #region ICloneable Members

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public abstract object Clone();

        #endregion
    }
}
