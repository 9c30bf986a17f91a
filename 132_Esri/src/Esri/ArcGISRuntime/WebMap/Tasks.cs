/*
 * Maps the JSON "queryTasks" array onto Queries; the setter notifies only when a different list
 * instance is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class Tasks : WebMapObject
    {
        private IList<Query> _queries;

        [DataMember(Name = "queryTasks", EmitDefaultValue = false)]
        public IList<Query> Queries
        {
            get { return _queries; }
            set
            {
                if (!ReferenceEquals(_queries, value))
                {
                    _queries = value;
                    OnPropertyChanged("Queries");
                }
            }
        }
    }
}
