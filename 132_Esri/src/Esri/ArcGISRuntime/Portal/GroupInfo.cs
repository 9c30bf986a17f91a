using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Portal.DataContracts;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// A value object that represents group information. This is an acyclic type refferenced within <see cref="ArcGISPortalGroup"/>.
    /// </summary>
    [DataContract]
    public sealed class GroupInfo
    {
        /// <summary>
        /// The constructor is internal, so instances come only from deserialization or from within
        /// this assembly.
        /// </summary>
        internal GroupInfo() { }

        /// <summary>
        /// Group owner.
        /// </summary>
        [DataMember(Name = "owner")]
        public string Owner { get; internal set; }

        /// <summary>
        /// Group title.
        /// </summary>
        [DataMember(Name = "title")]
        public string Title { get; internal set; }
    }
}
