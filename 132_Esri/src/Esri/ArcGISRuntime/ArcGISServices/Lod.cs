using Esri.ArcGISRuntime.Geometry;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// One level entry with its resolution and scale as reported by the service. Absent members
    /// read as 0, so a missing level cannot be told apart from level 0.
    /// </summary>
    [DataContract]
    public sealed class Lod
    {
        internal Lod() { }

        /// <remarks>
        /// Public property
        /// 
        /// int Level
        /// { get; }
        /// </remarks>
        [DataMember(Name = "level", EmitDefaultValue = false)]
        public int Level
        {
            get;
            internal set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// double Resolution
        /// { get; }
        /// </remarks>
        [DataMember(Name = "resolution", EmitDefaultValue = false)]
        public double Resolution
        {
            get;
            internal set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// double Scale
        /// { get; }
        /// </remarks>
        [DataMember(Name = "scale", EmitDefaultValue = false)]
        public double Scale
        {
            get;
            internal set;
        }
    }
}
