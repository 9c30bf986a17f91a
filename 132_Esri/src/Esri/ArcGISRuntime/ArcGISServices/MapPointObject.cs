using Esri.ArcGISRuntime.Geometry;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <remarks>
    /// Internal constructed class
    /// </remarks>
    [DataContract]
    internal class MapPointObject
    {
        /// <remarks>
        /// Public property
        /// 
        /// double X {...}
        /// </remarks>
        [DataMember(Name = "x", EmitDefaultValue = false)]
        public double X
        {
            // Absent coordinates read as 0. Because EmitDefaultValue is false, a 0 coordinate is
            // not written back out.
            get;
            set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// double Y {...}
        /// </remarks>
        [DataMember(Name = "y", EmitDefaultValue = false)]
        public double Y
        {
            get;
            set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// double Z {...}
        /// </remarks>
        [DataMember(Name = "z", EmitDefaultValue = false)]
        public double Z
        {
            get;
            set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// double M {...}
        /// </remarks>
        [DataMember(Name = "m", EmitDefaultValue = false)]
        public double M
        {
            get;
            set;
        }

        /// <remarks>
        /// Public method
        /// 
        /// MapPoint AsMapPoint()
        /// </remarks>
        public MapPoint AsMapPoint()
        {
            // Only X and Y are passed on. Z and M are read from the response but do not reach the
            // returned MapPoint.
            return new MapPoint(X, Y);
        }
    }
}
