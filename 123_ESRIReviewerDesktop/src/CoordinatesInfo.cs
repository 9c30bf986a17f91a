/*
 * Holds a latitude and a longitude as plain strings, along with a coordinate mask object that
 * callers store and read back through a setter and getter pair. Nothing here parses, checks or
 * converts the values, and nothing links the mask to the two strings.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Desktop
{
    [Guid("1A28B80D-0F44-495E-ACA4-C86352795531")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoordinatesInfo
    {
        /// <summary>
        /// Null until SetCoordinateMask is called, so GetCoordinateMask returns null before then.
        /// </summary>
        private IRevCoordinateMask2 m_ipCoordinateMask = null;

        private string m_strLatitude;
        private string m_strLongitude;

        public CoordinatesInfo()
        {
        }

        #region properties

        public string Latitude
        {
            get { return m_strLatitude; }
            set { m_strLatitude = value; }
        }

        public string Longitude
        {
            get { return m_strLongitude; }
            set { m_strLongitude = value; }
        }

        public void SetCoordinateMask(IRevCoordinateMask2 ipLatMask)
        {
            m_ipCoordinateMask = ipLatMask;
        }

        public IRevCoordinateMask2 GetCoordinateMask()
        {
            return m_ipCoordinateMask;
        }

        #endregion
    }
}
