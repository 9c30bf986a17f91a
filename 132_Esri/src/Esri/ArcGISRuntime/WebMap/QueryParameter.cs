/*
 * Describes one prompted parameter of a query: the field it applies to, an operator, a default
 * value, a prompt and a help tip. All are strings that are written only when non-null. Setters
 * notify when the new string differs by ordinal value.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class QueryParameter : WebMapObject
    {
        private string _defaultValue;

        /// <summary>
        /// Kept as a string whatever the field's type; no parsing or validation happens here.
        /// </summary>
        [DataMember(Name = "defaultValue", EmitDefaultValue = false)]
        public string DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                if (_defaultValue != value)
                {
                    _defaultValue = value;
                    OnPropertyChanged("DefaultValue");
                }
            }
        }

        private string _field;

        /// <summary>
        /// Field name as text; it is not checked against the query's VisibleFields or against any
        /// layer's fields.
        /// </summary>
        [DataMember(Name = "field", EmitDefaultValue = false)]
        public string Field
        {
            get { return _field; }
            set
            {
                if (_field != value)
                {
                    _field = value;
                    OnPropertyChanged("Field");
                }
            }
        }

        private string _prompt;

        [DataMember(Name = "prompt", EmitDefaultValue = false)]
        public string Prompt
        {
            get { return _prompt; }
            set
            {
                if (_prompt != value)
                {
                    _prompt = value;
                    OnPropertyChanged("Prompt");
                }
            }
        }

        private string _helpTip;

        [DataMember(Name = "helpTip", EmitDefaultValue = false)]
        public string HelpTip
        {
            get { return _helpTip; }
            set
            {
                if (_helpTip != value)
                {
                    _helpTip = value;
                    OnPropertyChanged("HelpTip");
                }
            }
        }

        private string _operator;

        /// <summary>
        /// Free text; this class does not restrict it to any set of operators.
        /// </summary>
        [DataMember(Name = "operator", EmitDefaultValue = false)]
        public string Operator
        {
            get { return _operator; }
            set
            {
                if (_operator != value)
                {
                    _operator = value;
                    OnPropertyChanged("Operator");
                }
            }
        }
    }
}
