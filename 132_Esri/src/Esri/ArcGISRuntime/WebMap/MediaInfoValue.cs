/*
 * Holds the data behind a media entry: source and link URLs, a normalization field and a list of
 * field names, each mapped directly to a JSON key and omitted when null. Setters notify only on
 * change.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class MediaInfoValue : WebMapObject
    {
        private string _sourceUrl;

        /// <summary>
        /// The JSON keys are "sourceURL" and "linkURL", with URL in upper case; these names, not
        /// the property names, must match incoming JSON.
        /// </summary>
        [DataMember(Name = "sourceURL", EmitDefaultValue = false)]
        public string SourceUrl
        {
            get { return _sourceUrl; }
            set
            {
                if (_sourceUrl != value)
                {
                    _sourceUrl = value;
                    OnPropertyChanged("SourceUrl");
                }
            }
        }

        private string _linkUrl;

        [DataMember(Name = "linkURL", EmitDefaultValue = false)]
        public string LinkUrl
        {
            get { return _linkUrl; }
            set
            {
                if (_linkUrl != value)
                {
                    _linkUrl = value;
                    OnPropertyChanged("LinkUrl");
                }
            }
        }

        private string _normalizeField;

        [DataMember(Name = "normalizeField", EmitDefaultValue = false)]
        public string NormalizeField
        {
            get { return _normalizeField; }
            set
            {
                if (_normalizeField != value)
                {
                    _normalizeField = value;
                    OnPropertyChanged("NormalizeField");
                }
            }
        }

        private IList<string> _fields;

        [DataMember(Name = "fields", EmitDefaultValue = false)]
        public IList<string> Fields
        {
            get { return _fields; }
            set
            {
                // Uses reference comparison, so assigning a new list with the same content still
                // notifies, while adding items to the current list does not.
                if (!ReferenceEquals(_fields, value))
                {
                    _fields = value;
                    OnPropertyChanged("Fields");
                }
            }
        }
    }
}
