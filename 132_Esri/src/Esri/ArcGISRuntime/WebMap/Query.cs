/*
 * Describes one saved query: a name, a service URL, a display field, a where clause, the fields to
 * show and the parameters the user is prompted for. The values are mapped directly onto JSON keys.
 * Tasks collects these objects under "queryTasks". Setters notify only when a string differs or a
 * different list instance is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class Query : WebMapObject
    {
        private string _name;

        /// <summary>
        /// Name lacks EmitDefaultValue false, so a null name is still written, as a JSON null.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private string _url;

        [DataMember(Name = "url", EmitDefaultValue = false)]
        public string Url
        {
            get { return _url; }
            set
            {
                if (_url != value)
                {
                    _url = value;
                    OnPropertyChanged("Url");
                }
            }
        }

        private string _displayField;

        [DataMember(Name = "displayField", EmitDefaultValue = false)]
        public string DisplayField
        {
            get { return _displayField; }
            set
            {
                if (_displayField != value)
                {
                    _displayField = value;
                    OnPropertyChanged("DisplayField");
                }
            }
        }

        private string _whereClause;

        /// <summary>
        /// Stored as plain text. This class does not check it or combine it with Parameters.
        /// </summary>
        [DataMember(Name = "whereClause", EmitDefaultValue = false)]
        public string WhereClause
        {
            get { return _whereClause; }
            set
            {
                if (_whereClause != value)
                {
                    _whereClause = value;
                    OnPropertyChanged("WhereClause");
                }
            }
        }

        private IList<string> _visibleFields;

        /// <summary>
        /// Holds field names only. Nothing here checks them against any layer's fields.
        /// </summary>
        [DataMember(Name = "visibleFields", EmitDefaultValue = false)]
        public IList<string> VisibleFields
        {
            get { return _visibleFields; }
            set
            {
                if (!ReferenceEquals(_visibleFields, value))
                {
                    _visibleFields = value;
                    OnPropertyChanged("VisibleFields");
                }
            }
        }

        private IList<QueryParameter> _parameters;

        [DataMember(Name = "parameters", EmitDefaultValue = false)]
        public IList<QueryParameter> Parameters
        {
            get { return _parameters; }
            set
            {
                // Reference comparison: replacing the list notifies, but adding or removing
                // parameters in the current list does not.
                if (!ReferenceEquals(_parameters, value))
                {
                    _parameters = value;
                    OnPropertyChanged("Parameters");
                }
            }
        }
    }
}
