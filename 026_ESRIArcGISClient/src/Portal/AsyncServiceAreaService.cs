/*
 * Holds a single service URL taken from the JSON "url" member; the constructor is internal.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class AsyncServiceAreaService
    {
        internal AsyncServiceAreaService()
        {
        }

        [DataMember(Name = "url")]
        public string Url { get; internal set; }
    }
}
