/*
 * Carries a single service URL from the JSON "url" key; it is only constructible inside this
 * assembly.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class RouteService
    {
        internal RouteService()
        {
        }

        [DataMember(Name = "url")]
        public string Url { get; internal set; }
    }
}
