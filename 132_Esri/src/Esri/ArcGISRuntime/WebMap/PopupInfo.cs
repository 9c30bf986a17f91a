/*
 * Holds popup settings (description, title, attachment flag, per-field settings and media
 * entries), mapped straight onto JSON keys with no conversion hooks. Setters notify only when the
 * value or reference changes. FieldInfo is unqualified here, unlike the fully qualified
 * Data-namespace type that LayerDefinition uses.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class PopupInfo : WebMapObject
    {
        private string _description;

        /// <summary>
        /// EmitDefaultValue is true, so a null description is written as an explicit JSON null
        /// instead of the key being omitted.
        /// </summary>
        [DataMember(Name = "description", EmitDefaultValue = true)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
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

        private bool _showAttachments;

        /// <summary>
        /// Uses the default emit rule, so false is written explicitly and the key is always
        /// present.
        /// </summary>
        [DataMember(Name = "showAttachments")]
        public bool ShowAttachments
        {
            get { return _showAttachments; }
            set
            {
                if (_showAttachments != value)
                {
                    _showAttachments = value;
                    OnPropertyChanged("ShowAttachments");
                }
            }
        }

        private IList<FieldInfo> _fieldInfos;

        [DataMember(Name = "fieldInfos", EmitDefaultValue = false)]
        public IList<FieldInfo> FieldInfos
        {
            get { return _fieldInfos; }
            set
            {
                // Reference comparison: replacing the list notifies, but editing it in place does
                // not.
                if (!ReferenceEquals(_fieldInfos, value))
                {
                    _fieldInfos = value;
                    OnPropertyChanged("FieldInfos");
                }
            }
        }

        private IList<MediaInfo> _mediaInfos;

        [DataMember(Name = "mediaInfos", EmitDefaultValue = false)]
        public IList<MediaInfo> MediaInfos
        {
            get { return _mediaInfos; }
            set
            {
                if (!ReferenceEquals(_mediaInfos, value))
                {
                    _mediaInfos = value;
                    OnPropertyChanged("MediaInfos");
                }
            }
        }
    }
}
