using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Provides data members for the CreatingEditGroups event
    /// </summary>
    public class CreatingEditGroupsEventArgs : EventArgs
    {
        private IList<Group> m_groups;
        private Feature _feature = null;

        /// <summary>
        /// Stores the caller's list itself, not a copy, so groups that handlers add or remove
        /// appear in the list the raiser holds. Neither argument is checked for null.
        /// </summary>
        internal CreatingEditGroupsEventArgs(IList<Group> groups, Feature feature)
        {
            m_groups = groups;
            _feature = feature;
        }

        /// <summary>  
        /// Gets a list of attribute editing groups.  
        /// </summary>  
        public IList<Group> Groups
        {
            get { return m_groups; }
        }

        /// <summary>
        /// May be null, since the constructor accepts a null feature.
        /// </summary>
        public Feature Feature
        {
            get { return _feature; }
        }
    }

    /// <summary>  
    /// Provides data members for the FeatureEditingCompleted event.  
    /// </summary>  
    public class FeatureEditingCompletedEventArgs : EventArgs
    {
        /// <summary>  
        /// Initializes a new instance of the FeatureEditingCompletedEventArgs class.  
        /// </summary>  
        /// <param name="cancelled">A bool indicating whether edit is cancelled.</param>  
        /// <exception cref="ArgumentNullException">feature is a null reference.</exception>  
        internal FeatureEditingCompletedEventArgs(bool cancelled, Feature feature)
        {
            // A null feature is rejected here, so handlers of this event can rely on Feature being
            // set.
            if (feature == null)
            {
                throw new ArgumentNullException();
            }

            _cancelled = cancelled;
            _feature = feature;
        }

        /// <summary>  
        /// Gets a value that indicates whether the editing completed successfully.  
        /// </summary>  
        public bool Cancelled
        {
            get { return _cancelled; }
        }

        /// <summary>  
        /// Gets an EditableFeature.  
        /// </summary>  
        public Feature Feature
        {
            get { return _feature; }
        }
        private bool _cancelled;
        private Feature _feature;
    }

    public class SavedEditedFeatureEventArgs : EventArgs
    {
        /// <summary>
        /// Public and unchecked, so Feature may be null.
        /// </summary>
        public SavedEditedFeatureEventArgs(Feature feature)
        {
            _feature = feature;
        }

        public Feature Feature
        {
            get { return _feature; }
        }

        private Feature _feature;
    }
}
