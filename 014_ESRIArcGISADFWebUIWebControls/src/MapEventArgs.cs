using System;
using System.Web;
using System.Web.UI;
using System.Drawing;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web.Geometry;

[assembly: TagPrefix("ESRI.ArcGIS.ADF.Web.UI.WebControls", "esri")]

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Event class for a Map point and the toolName.  The screen point and map point
    /// are implied.
    /// </summary>
    public class MapPointEventArgs : PointEventArgs
    {
        private ESRI.ArcGIS.ADF.Web.Geometry.Point m_ptMap;

        #region constructors
        /// <summary>
        ///  Event class for a Map point. 
        /// Takes both a client toolName and a ADF screen point.
        /// </summary>
        /// <param name="sender">the Map sender</param>
        /// <param name="toolName">tool name</param>
        /// <param name="X">Map point x coordinate</param>
        /// <param name="Y">Map point y coordinate</param>
        public MapPointEventArgs(Map sender, string toolName, double X, double Y)
            : this(sender, toolName, new ESRI.ArcGIS.ADF.Web.Geometry.Point(X, Y))
        {
        }

        /// <summary>
        /// Event class for a Map point. 
        /// Takes both a client toolName and a ADF Map point.
        /// </summary>
        /// <param name="sender">the Map sender</param>
        /// <param name="toolName">tool name</param>
        /// <param name="p">Map point</param>
        /// <remarks>
        /// Creates the point on the image given by using
        /// the Map transformation parameters to convert the Map point 
        /// into an image point and send it back to client.
        /// </remarks> 
        public MapPointEventArgs(Map sender, string toolName, ESRI.ArcGIS.ADF.Web.Geometry.Point p)
            : base(sender, toolName, 0, 0)
        {
            m_ptMap = p;
            // The screen point comes from the map point through the map's current map-to-image
            // transform, which is why the base constructor receives 0,0.
            m_pt = m_ptMap.ToScreenPoint(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
            // The caller's Point object is kept as is and has its spatial reference overwritten.
            m_ptMap.SpatialReference = sender.SpatialReference;
        }
        #endregion

        #region properties

        /// <summary>
        /// The ADF Web map point
        /// </summary>        
        public ESRI.ArcGIS.ADF.Web.Geometry.Point MapPoint
        {
            get { return m_ptMap; }
        }

        #endregion
    }


    /// <summary>
    /// Event class for a Map line defined by two points and 
    /// takes both a client toolName and a string.  
    /// A map line event args is created with a string containing the two Map points, separated by a 
    /// space and each point separated by a "|" character.  Screen points and Map points are implied.
    /// </summary>
    public class MapLineEventArgs : LineEventArgs
    {

        private ESRI.ArcGIS.ADF.Web.Geometry.Point m_beginPointMap;
        private ESRI.ArcGIS.ADF.Web.Geometry.Point m_endPointMap;

        /// <summary>
        /// Event class for a Map line defined by two points and 
        /// takes both a client toolName and a string.  
        /// A map line event args is created with a string containing the two Map points, separated by a 
        /// space and each point separated by a "|" character.  Screen points and Map points are implied.
        /// </summary>
        /// <param name="sender">the Map sender</param>
        /// <param name="toolName">tool name</param>
        /// <param name="lineString">line string</param>
        public MapLineEventArgs(Map sender, string toolName, string lineString) :
            base(sender, toolName, "ignore")
        {

            // A null or empty string throws ArgumentException here, before any parsing happens.
            if ((lineString != null) && (!lineString.Equals(String.Empty)))
            {
                // Only the first two parsed points are used; a string with fewer than two points
                // throws IndexOutOfRangeException.
                Geometry.Point[] points = Utility.ConvertVectorStringToDoublePointArray(lineString);
                m_beginPointMap = points[0];
                m_endPointMap = points[1];

                // Need to set the SpatialReference of the new point to that of its parent ajax:map
                m_beginPointMap.SpatialReference = sender.SpatialReference;
                m_endPointMap.SpatialReference = sender.SpatialReference;

                // The raw string is kept so ToString gives back exactly what the client sent.
                m_coords = lineString;

                m_beginPoint = m_beginPointMap.ToScreenPoint(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
                m_endPoint = m_endPointMap.ToScreenPoint(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
                              
            }
            else
            {
                throw new System.ArgumentException(ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility.GetStringResource("VectorEventArgException"), "lineString");
            }
        }


        /// <summary>
        /// The Map point of the beginning point of the line.
        /// </summary>        
        public ESRI.ArcGIS.ADF.Web.Geometry.Point BeginMapPoint
        {
            get { return m_beginPointMap; }            
        }

        /// <summary>
        /// The Map point of the end of the line.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.Geometry.Point EndMapPoint
        {
            get { return m_endPointMap; }
        }

        ///<summary>Return the string representation of the line.</summary>
        public override string ToString()
        {
            return m_coords;
        }

    }


    /// <summary>
    /// Class now simply extends the VectorEventArgs, previously handled polygon drawing.
    /// 
    /// A Map polyvector event class for a vector defined by an arbitrary number of Map points. Takes 
    /// both a client toolName and a string. A Map polyvector event is created with a string 
    /// containing all the points, separated by "|" characters.  Screen and Map points are implied.
    /// </summary>
    public class MapVectorEventArgs : VectorEventArgs
    {
        private ESRI.ArcGIS.ADF.Web.Geometry.Point[] m_ptsMap;

        /// <summary>
        /// A Map polyvector event class for a vector defined by an arbitrary number of Map points. Takes 
        /// both a client toolName and a string. A Map polyvector event is created with a string 
        /// containing all the points, separated by "|" characters.  Screen and Map points are implied.
        /// </summary>
        /// <param name="sender">the Map sender</param>
        /// <param name="toolName">tool name</param>
        /// <param name="vectorString">vector string</param>
        public MapVectorEventArgs(Map sender, string toolName, string vectorString) :
            base(sender, toolName, "ignore")
        {
            
            // A null or empty string throws, as with lines. Unlike the line and polygon classes,
            // the map points here are not given the map's spatial reference.
            if ((vectorString != null) && (!vectorString.Equals(String.Empty)))
            {
                m_ptsMap = Utility.ConvertVectorStringToDoublePointArray(vectorString);
                m_pts = new System.Drawing.Point[m_ptsMap.Length];
                for (int i = 0; i < m_ptsMap.Length; i++)
                {
                    m_pts[i] = m_ptsMap[i].ToScreenPoint(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
                }
                m_coords = vectorString;
           }
            else
            {
                throw new System.ArgumentException(ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility.GetStringResource("VectorEventArgException"), "vectorString");
            }
        }

        /// <summary>
        /// Gets a copy of the array of Map points defining this vector.
        /// </summary>        
        public ESRI.ArcGIS.ADF.Web.Geometry.Point[] MapVectors
        {
            // This returns the internal array itself, so changes made through it affect this
            // event.
            get { return m_ptsMap; }        
        }

        ///<summary>Return the string representation of the map vector.</summary>
        public override string ToString()
        {
            return m_coords;
        }

    }


    /// <summary>
    ///  Event class for a Map polygon. 
    /// Takes both a client toolName and a string.
    /// </summary>
    /// <remarks>
    /// A Map polygon is created with a string containing the 
    /// inner and outer ring information as follows: <br/><br/>
    /// x1|y1:x2|y2:...:xn|yn | x1|y1:x2|y2:...:xn|yn<br/><br/>
    /// where the space separated points with a "|" ending the outer ring and starting the inner ring
    /// Screen and Map points are implied.  The "pipe" is not required
    /// if no inner ring exists.  Instead just pass the exterior ring points.
    /// </remarks>
    public class MapPolygonEventArgs : PolygonEventArgs
    {

        private ESRI.ArcGIS.ADF.Web.Geometry.Polygon m_polygon;

        #region contructors

        /// <summary>
        /// Event class for a Map polygon. 
        /// Takes both a client toolName and a string.
        /// </summary>
        /// <remarks>
        /// A Map polygon is created with a string containing the 
        /// inner and outer ring information as follows: <br/><br/>
        /// x1|y1:x2|y2:...:xn|yn | x1|y1:x2|y2:...:xn|yn<br/><br/>
        /// where the space separated points with a "|" ending the outer ring and starting the inner ring
        /// Screen and Map points are implied.  The "pipe" is not required
        /// if no inner ring exists.  Instead just pass the exterior ring points.
        /// </remarks>
        /// <param name="sender">the Map sender.</param>
        /// <param name="toolName">tool name</param>
        /// <param name="vectorString">vector string</param>
        public MapPolygonEventArgs(Map sender, string toolName, string vectorString) :
            base(sender, toolName, "ignore")
        {

            m_polygon = new Polygon();


            // Only one ring is built from the whole string, using '|' and ':' as the separators
            // handed to Ring, and screen points come only from that ring.
            m_polygon.Rings.Add(new Ring(vectorString, '|', ':'));


            // The screen points are taken before Close, so they do not include a closing point
            // that Close may add.
            m_pts = new System.Drawing.Point[m_polygon.Rings[0].Points.Count];
            for (int j = 0; j < m_polygon.Rings[0].Points.Count; j++)
            {
                m_pts[j] = m_polygon.Rings[0].Points[j].ToScreenPoint(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
            }
            
            // Need to set the SpatialReference of the new polygon to that of its parent ajax:map            
            m_polygon.SpatialReference = sender.SpatialReference;

            // Close and orientation correction run after the spatial reference is set and change
            // only the map polygon, not the screen points.
            m_polygon.Close();
            m_polygon.CorrectSegmentOrientation();

            m_coords = vectorString;
        }
        #endregion

        #region properties

        /// <summary>
        /// The Map polygon.
        /// </summary>        
        public ESRI.ArcGIS.ADF.Web.Geometry.Polygon MapPolygon
        {
            get { return m_polygon; }
        }

        #endregion
    }

    /// <summary>
    /// A Map polygoneline event class for a polygoneline defined by an arbitrary number of Map points. Takes 
    /// both a client toolName and a string. A Map polygoneline event is created with a string 
    /// containing all the points, separated by "|" characters.  Screen and Map points are implied.
    /// </summary>
    public class MapPolylineEventArgs : PolylineEventArgs
    {
        private ESRI.ArcGIS.ADF.Web.Geometry.Polyline m_polyline;
                
        /// <summary>
        /// A Map polygoneline event class for a Polyline defined by an arbitrary number of Map points. Takes 
        /// both a client toolName and a string. A Map Polyline event is created with a string 
        /// containing all the points, separated by "|" characters.  Screen and Map points are implied.
        /// </summary>
        /// <param name="sender">the Map sender.</param>
        /// <param name="toolName">tool name</param>
        /// <param name="vectorString">vector string</param>  
        public MapPolylineEventArgs(Map sender, string toolName, string vectorString) : 
            base(sender, toolName, "ignore")
        {
            m_polyline = new Polyline();

            // The polyline holds a single path built from the whole string with the same
            // separators as the polygon.
            m_polyline.Paths.Add(new Path(vectorString, '|', ':'));

            m_pts = new System.Drawing.Point[m_polyline.Paths[0].Points.Count];
            for (int j = 0; j < m_polyline.Paths[0].Points.Count; j++)
            {
                m_pts[j] = m_polyline.Paths[0].Points[j].ToScreenPoint(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
            }

            // Need to set the SpatialReference of the new polyline to that of its parent ajax:map
            m_polyline.SpatialReference = sender.SpatialReference;

            m_coords = vectorString;
        }


        /// <summary>
        /// The Map polyline.
        /// </summary>        
        public ESRI.ArcGIS.ADF.Web.Geometry.Polyline MapPolyline
        {
            get { return m_polyline; }            
        }
    }

    /// <summary>
    /// Event class for a Map rectangle.  The rectangle can be added
    /// by takes both a client toolName and a Map rectangle.
    /// </summary>
    public class MapRectangleEventArgs : RectangleEventArgs
    {
        private ESRI.ArcGIS.ADF.Web.Geometry.Envelope m_mapExtent;

        /// <summary>
        /// Event class for a Map rectangle.  The rectangle can be added
        /// by takes both a client toolName and a Map rectangle.
        /// </summary>
        /// <param name="sender">the Map sender.</param>
        /// <param name="toolName">tool name</param>
        /// <param name="mapExtent">map extent</param>
        public MapRectangleEventArgs(Map sender, string toolName, ESRI.ArcGIS.ADF.Web.Geometry.Envelope mapExtent) :
            base(sender, toolName, mapExtent.ToScreenRectangle(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen)))
        {
            m_mapExtent = mapExtent;

            // Need to set the SpatialReference of the new envelope to that of its parent ajax:map
            m_mapExtent.SpatialReference = sender.SpatialReference;
        }

        /// <summary>
        /// The specified Map rectangle.
        /// </summary>        
        public ESRI.ArcGIS.ADF.Web.Geometry.Envelope MapExtent
        {
            get { return m_mapExtent; }            
        }

    }

}
