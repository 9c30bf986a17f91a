using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Represents a Group that has an assotiated tag
    /// </summary>
    /// <typeparam name="T">Tag Type</typeparam>
    public class Group<T>: Group
    {
        /// <summary>
        /// The tag is stored as given, with no copy and no null check, so a null tag is kept and
        /// returned as null.
        /// </summary>
        T m_tag;

        /// <summary>
        /// Creates a new instance of a Group
        /// </summary>
        /// <param name="tag"></param>
        public Group(T tag)
        {
            // Base Group construction runs before this assignment, so the tag is not yet set while
            // the base constructor runs.
            m_tag = tag;
        }

        /// <summary>
        /// Gets or sets the Tag for the Group
        /// </summary>
        public T Tag
        {
            get
            {
                return m_tag;
            }
            set
            {
                m_tag = value;
            }
        }
    }
}
