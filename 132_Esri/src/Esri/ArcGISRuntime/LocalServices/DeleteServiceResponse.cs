/*
 * Data contract for a reply carrying a single required success flag.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.LocalServices
{
    [DataContract]
    internal class DeleteServiceResponse
    {
        [DataMember(Name = "success", IsRequired = true)]
        public bool Success
        {
            get;
            set;
        }
    }
}
