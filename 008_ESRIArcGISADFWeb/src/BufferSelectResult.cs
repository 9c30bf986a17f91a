/*
 * Pairs a geometry collection with a map image in one serializable object marked obsolete; both
 * properties simply store and return their field with no checks or copying.
 */
using System;
namespace ESRI.ArcGIS.ADF.Web
{
    [ Serializable, Obsolete("No longer in use.")]
	public class BufferSelectResult
    {        
        private Geometry.GeometryCollection geometries;

        private MapImage image;
	
        /// <summary>
        /// Constructor
        /// </summary>
        public BufferSelectResult()
        {
		}

        public Geometry.GeometryCollection Geometries
        {
            get { return geometries; }
            set { geometries = value; }
        }

        /// <summary>
        /// Gets or sets image property.
        /// </summary>
        public MapImage Image
        {
            get { return image; }
            set { image = value; }
        }
	}
}
