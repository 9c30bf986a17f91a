using System;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Holds the title, description and last-modified text of a package for data binding.
    /// </summary>
    public class PackageItemInfo : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler m_propertyChanged;
        /// <summary>
        /// Every field starts as an empty string, so the getters never return null unless null is
        /// assigned.
        /// </summary>
        private string m_title = string.Empty;
        private string m_description = string.Empty;
        private string m_lastModifiedTime = string.Empty;
        private bool m_isModified;
        public PackageItemInfo()
        {
            m_title = string.Empty;
            GUID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Identifies the project; a new item gets a new one, a read item keeps the stored one.
        /// </summary>
        public string GUID { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// The coordinate system string of the project's map.
        /// </summary>
        public string SpatialReference { get; set; }

        /// <summary>
        /// Path of the thumbnail inside the package.
        /// </summary>
        public string ThumbnailName { get; set; }

        public DateTime LastModified { get; set; }

        /// <summary>
        /// The thumbnail; held untyped so the WinForms client, which never shows it, runs where
        /// the WPF assemblies are absent.
        /// </summary>
        [XmlIgnore]
        public BitmapSource ThumbnailImageSource
        {
            get { return (BitmapSource)m_thumbnailImageSource; }
            set { m_thumbnailImageSource = value; }
        }

        private object m_thumbnailImageSource;

        /// <summary>
        /// True once the item was changed since it was read or saved; a change is reported as
        /// IsDirty.
        /// </summary>
        [XmlIgnore]
        public bool IsModified
        {
            get { return m_isModified; }
            set
            {
                if (m_isModified != value)
                {
                    m_isModified = value;
                    RaisePropertyChanged("IsDirty");
                }
            }
        }

        public string Title
        {
            get
            {
                return m_title;
            }

            set
            {
                // Assigning an equal value raises no event. The comparison is ordinal and treats
                // null and empty as different.
                if (m_title != value)
                {
                    m_title = value;
                    RaisePropertyChanged("Title");
                }

            }
        }
        public string Description
        {
            get
            {
                return m_description;
            }

            set
            {
                if (m_description != value)
                {
                    m_description = value;
                    RaisePropertyChanged("Description");
                }

            }
        }

        public string LastModifiedTime
        {
            get
            {
                return m_lastModifiedTime;
            }

            set
            {
                if (m_lastModifiedTime != value)
                {
                    m_lastModifiedTime = value;
                    RaisePropertyChanged("LastModifiedTime");
                }

            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized add and remove lock this instance while the handler list changes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_propertyChanged -= value;
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            // Raising reads the field once more after the null check. A handler removed on another
            // thread in between can cause a null dereference.
            if (m_propertyChanged != null)
            {
                m_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }
}
