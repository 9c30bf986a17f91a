/*
 * Holds one service URL read from the JSON "url" member; the constructor is internal.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class PrintTaskService
    {
        internal PrintTaskService()
        {
        }

        [DataMember(Name = "url")]
        public string Url { get; internal set; }
    }
}
