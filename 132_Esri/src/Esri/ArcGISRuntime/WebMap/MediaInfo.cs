/*
 * Holds one media entry (caption, title, a MediaInfoValue and a media type), with change
 * notification on each setter. The type is a MediaType enum in code and a string in JSON; the two
 * are converted by EnumSerializer in the serialization hooks.
 */
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class MediaInfo : WebMapObject
    {
        private string _caption;

        [DataMember(Name = "caption", EmitDefaultValue = false)]
        public string Caption
        {
            get { return _caption; }
            set
            {
                if (_caption != value)
                {
                    _caption = value;
                    OnPropertyChanged("Caption");
                }
            }
        }

        private string _title;

        [DataMember(Name = "title", EmitDefaultValue = false)]
        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        private MediaInfoValue _value;

        [DataMember(Name = "value", EmitDefaultValue = false)]
        public MediaInfoValue Value
        {
            get { return _value; }
            set
            {
                if (!ReferenceEquals(_value, value))
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Raw "type" string. It lacks EmitDefaultValue false, so the key is written even when the
        /// value is null.
        /// </summary>
        [DataMember(Name = "type")]
        internal string TypeInternal { get; set; }

        private MediaType _type;

        public MediaType Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// Parses TypeInternal into Type after reading. How a missing or unknown string maps is
        /// decided by EnumSerializer.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            Type = EnumSerializer<MediaType>.Deserialize(TypeInternal);
        }

        /// <summary>
        /// Refreshes TypeInternal from Type before writing, so that a change made through Type
        /// reaches the JSON.
        /// </summary>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            TypeInternal = EnumSerializer<MediaType>.Serialize(Type);
        }

        /// <summary>
        /// Lets the base class run the same enum conversions outside a serializer pass.
        /// </summary>
        internal override void OnDeserialized()
        {
            OnDeserialized(default(StreamingContext));
        }

        internal override void OnSerializing()
        {
            OnSerializing(default(StreamingContext));
        }
    }
}
