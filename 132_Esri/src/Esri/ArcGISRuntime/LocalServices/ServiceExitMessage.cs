/*
 * Data contract for a message about a service's process ending, carrying a process id, a name and
 * an error text, all required.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.LocalServices
{
    [DataContract]
    internal class ServiceExitMessage
    {
        [DataMember(Name = "processId", IsRequired = true)]
        public int ProcessId
        {
            get;
            set;
        }

        [DataMember(Name = "name", IsRequired = true)]
        public string Name
        {
            get;
            set;
        }

        [DataMember(Name = "error", IsRequired = true)]
        public string Error
        {
            get;
            set;
        }
    }
}
