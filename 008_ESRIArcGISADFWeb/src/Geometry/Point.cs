using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Globalization;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// Represents a geometric point with x, y, z, and m coordinates.
	/// </summary>
    [Serializable]
	public class Point : Geometry, IXmlSerializable
	{
		/// <summary>
		/// NaN marks a coordinate as unset; Compare, ToString and WriteXml all treat NaN as absent.
		/// </summary>
		private double x = double.NaN;
		private double y = double.NaN;
		private double z = double.NaN;
		private double m = double.NaN;

		/// <summary>
		/// Constructs a new point with coordinates that need to be set individually.
		/// </summary>
		public Point()
		{
		}

		/// <summary>
		/// Constructs a new point using the given x and y coordinates values.
		/// </summary>
		/// <param name="x">The x coordinate to be set.</param>
		/// <param name="y">The y coordinate to be set.</param>
		public Point(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
        /// <summary>
        /// Gets or sets the X coordinate of the point.
        /// </summary>
        public double X
        {
            get { return x; }
            set { x = value; }
        }
        /// <summary>
        /// Gets or sets the Y coordinate of the point.
        /// </summary>
        public double Y
        {
            get { return y; }
            set { y = value; }
        }
        /// <summary>
        /// Gets or sets the Z coordinate of the point.
        /// </summary>
        public double Z
        {
            get { return this.z; }
            set { this.z = value; }
        }
        /// <summary>
        /// Gets or sets the M coordinate of the point.
        /// </summary>
        public double M
        {
            get { return this.m; }
            set { this.m = value; }
        }
        /// <summary>
        /// Expands the area around a point by a percentage.
        /// </summary>
        /// <param name="expandPercentage">The amount to be expanded by as a percentage.</param>
        /// <param name="currentExtent">The current extent.</param>
        /// <returns>The new extent of the expanded point.</returns>
        public Envelope Expand(double expandPercentage, Envelope currentExtent)
        {
            // Throws for a null extent or a percentage outside 0 to 100 before any arithmetic.
            RangeValidator.VerifyNonNull(currentExtent);
            RangeValidator.Validate(0.0, 100.0, expandPercentage);

            bool IsLegacySupport = true;
            double width = currentExtent.XMax - currentExtent.XMin;
            double height = currentExtent.YMax - currentExtent.YMin;
            double widthExpandValue = width * (expandPercentage / 100);
            double heightExpandValue = height * (expandPercentage / 100);

            // This branch always runs, so the box is always square, sized by the larger of the two
            // expansions.
            if(IsLegacySupport)
            {
                widthExpandValue = Math.Max(widthExpandValue, heightExpandValue);
                heightExpandValue = Math.Max(widthExpandValue, heightExpandValue);
            }
            // Halved because the amount is split evenly on both sides of the point. For example,
            // extent 200 by 100 at 10 percent gives 20 and 10, squared to 20, so the point is
            // padded 10 units each way.
            widthExpandValue = widthExpandValue / 2;
            heightExpandValue = heightExpandValue / 2;

            return new Envelope(this.X - widthExpandValue, this.Y - heightExpandValue, this.X + widthExpandValue, this.Y + heightExpandValue);
        }
        /// <summary>
        /// Transforms a map point into a pixel point.
        /// </summary>
        /// <param name="extent">The current extent.</param>
        /// <param name="imageWidth">The width of the image, in pixels.</param>
        /// <param name="imageHeight">The height of the image, in pixels.</param>
        /// <returns>The pixel point based on what was passed in, as a System.Drawing.Point object.</returns>
        [Obsolete]
        public System.Drawing.Point ToScreenPoint(Envelope extent, int imageWidth, int imageHeight)
        {
            //Obsolete
            return ToScreenPoint(
                new TransformationParams(extent, imageWidth, imageHeight, Double.NaN, 
                                         TransformationDirection.ToScreen, extent.SpatialReference));
        }
        /// <summary>
        /// Transforms a map point into a pixel point.
        /// </summary>
        /// <param name="transformationParams">The transformationParams object.</param>
        /// <returns>The pixel point based on what was passed in, as a System.Drawing.Point object.</returns>
        public System.Drawing.Point ToScreenPoint(TransformationParams transformationParams)
        {
            return TransformationUtility.ToScreenPoint(this, transformationParams);
        }

        /// <summary>
        /// Transforms a pixel point into a map point.
        /// </summary>
        /// <param name="pixelPoint">The pixel point to be transformed.</param>
        /// <param name="extent">The current extent.</param>
        /// <param name="imageWidth">The image width in pixels.</param>
        /// <param name="imageHeight">The image height in pixels.</param>
        /// <returns>A new point that is the result of the transformation.</returns>
        [Obsolete]
        public static Point ToMapPoint(System.Drawing.Point pixelPoint, Envelope extent, int imageWidth, int imageHeight)
        {
            return Point.ToMapPoint(pixelPoint.X, pixelPoint.Y, extent, imageWidth, imageHeight);
        }
        /// <summary>
        /// Transforms a pixel point, using its integer variables, into a map point.
        /// </summary>
        /// <param name="pixelX">The X integer to be transformed.</param>
        /// <param name="pixelY">The Y integer to be transformed.</param>
        /// <param name="extent">The current extent.</param>
        /// <param name="imageWidth">The image width in pixels to be transformed.</param>
        /// <param name="imageHeight">The image height in pixels to be transformed.</param>
        /// <returns>A new point that is the result of the transformation.</returns>
        [Obsolete]
        public static Point ToMapPoint(int pixelX, int pixelY, Envelope extent, int imageWidth, int imageHeight)
        {
            return TransformationUtility.ToMapPoint(
                new System.Drawing.Point(pixelX, pixelY),
                new TransformationParams(
                    extent, imageWidth, imageHeight, Double.NaN,
                    TransformationDirection.ToMap, extent.SpatialReference));
        }

        /// <summary>
        /// Transforms a pixel point into a map point.
        /// </summary>
        /// <param name="pixelPoint">The pixel point to be transformed.</param>
        /// <param name="transformationParams">The transformationParams object.</param>
        /// <returns>A new point that is the result of the transformation.</returns>
        public static Point ToMapPoint(System.Drawing.Point pixelPoint, TransformationParams transformationParams)
        {
            return TransformationUtility.ToMapPoint(pixelPoint, transformationParams);
        }
        /// <summary>
        /// Transforms a pixel point, using its integer variables, into a map point.
        /// </summary>
        /// <param name="pixelX">The pixel X integer to be transformed.</param>
        /// <param name="pixelY">The pixel Y integer to be transformed.</param>
        /// <param name="transformationParams">The transformationParams object.</param>
        /// <returns>A new point that is the result of the transformation.</returns>
        public static Point ToMapPoint(int pixelX, int pixelY, TransformationParams transformationParams)
        {
            return TransformationUtility.ToMapPoint(new System.Drawing.Point(pixelX, pixelY), transformationParams);
        }

        /// <summary>
        /// Clones a point.
        /// </summary>
        /// <returns>A new cloned point as an object.</returns>
        public override object Clone()
        {
            // MemberwiseClone shares the spatial reference object, so it is cloned separately to
            // keep the copy independent.
            Point p = this.MemberwiseClone() as Point;
            if (this.SpatialReference != null)
                p.SpatialReference = this.SpatialReference.Clone() as SpatialReference.SpatialReference;

            return p;
        }

        /// <summary>
        /// Compare the two points.
        /// </summary>
        /// <param name="other">Any .NET object.</param>
        /// <returns>Returns True or False.</returns>
        public bool Compare(Point other)
        {
            if (other == null)
                return false;

            // A NaN coordinate matches only another NaN; plain equality would fail because NaN
            // never equals NaN.
            if (Double.IsNaN(this.X) && !Double.IsNaN(other.X))
                return false;
            // If this coordinate is set, the other must be exactly equal; a NaN on the other side
            // fails here.
            if ((!Double.IsNaN(this.X)) && (this.X != other.X))
                return false;
            if (Double.IsNaN(this.Y) && !Double.IsNaN(other.Y))
                return false;
            if ((!Double.IsNaN(this.Y)) && (this.Y != other.Y))
                return false;
            if (Double.IsNaN(this.Z) && !Double.IsNaN(other.Z))
                return false;
            if ((!Double.IsNaN(this.Z)) && (this.Z != other.Z))
                return false;
            if (Double.IsNaN(this.M) && !Double.IsNaN(other.M))
                return false;
            if ((!Double.IsNaN(this.M)) && (this.M != other.M))
                return false;

            return true;
        }

        /// <summary>
        /// Returns a string that represents a point (X and Y coordinates).
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            string retVal = string.Format("X: {0}, Y: {1}", this.X, this.Y);

            if (!Double.IsNaN(this.Z))
                retVal += string.Format(", Z: {0}", this.Z);

            if (!Double.IsNaN(this.M))
                retVal += string.Format(", M: {0}", this.M);

            return retVal;
        }

        #region IXmlSerializable Members

        /// <summary>
        /// Required by IXmlSerializable, should return null unless attributes
        /// are applied to the object.
        /// </summary>
        /// <returns>Returns a new System.Xml.Schema.XmlSchema that describes the XML
        /// representation of the object that is produced by the WriteXml 
        /// method and consumed by the ReadXml method.</returns>
        public XmlSchema GetSchema()
        {
            return null;
        }
       
        /// <summary>
        /// Generates an object from its attributes.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader stream from which the object
        /// is deserialized.</param>
        public void ReadXml(XmlReader reader)
        {
            double val;

            // Missing or unparsable attributes leave the coordinate unchanged, NaN for a new
            // point, matching WriteXml which omits NaN values.
            if (Double.TryParse(reader.GetAttribute("X"), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val))
                this.x = val;

            if (Double.TryParse(reader.GetAttribute("Y"), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val))
                this.y = val;

            if (Double.TryParse(reader.GetAttribute("Z"), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val))
                this.z = val;

            if (Double.TryParse(reader.GetAttribute("M"), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val))
                this.m = val;

            // An empty element has no child, so the spatial reference is looked for only when
            // content exists.
            if (!reader.IsEmptyElement)
            {
                reader.Read();

                if (reader.Name == "SpatialRef")
                {
                    // The spatial reference is stored as an escaped XML string inside SpatialRef,
                    // not as nested elements, and is deserialized separately.
                    string xml = reader.ReadElementContentAsString();
                    this.SpatialReference = ESRI.ArcGIS.ADF.Utility.DeserializeXml(xml, typeof(SpatialReference.SpatialReference)) as SpatialReference.SpatialReference;
                }
            }

            // Moves the reader past this element so the caller continues with the next node.
            reader.Read();
        }
 
        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter stream to which the object
        /// is serialized.</param>
        public void WriteXml(XmlWriter writer)
        {
            // Values are written round-trippable in the invariant culture, matching ReadXml.
            if (!Double.IsNaN(this.X))
                writer.WriteAttributeString("X", this.X.ToString("R", CultureInfo.InvariantCulture));

            if (!Double.IsNaN(this.Y))
                writer.WriteAttributeString("Y", this.Y.ToString("R", CultureInfo.InvariantCulture));

            if (!Double.IsNaN(this.Z))
                writer.WriteAttributeString("Z", this.Z.ToString("R", CultureInfo.InvariantCulture));

            if (!Double.IsNaN(this.M))
                writer.WriteAttributeString("M", this.M.ToString("R", CultureInfo.InvariantCulture));

            if (this.SpatialReference != null)
            {
                // Written as text so WriteString escapes the nested XML, which ReadXml reads back
                // with ReadElementContentAsString.
                writer.WriteStartElement("SpatialRef");
                string xml = ESRI.ArcGIS.ADF.Utility.SerializeXml(this.SpatialReference);
                writer.WriteString(xml);
                writer.WriteEndElement();
            }
        }

        #endregion

    }
}
