using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// A class that describes various options used when rendering feature layer labels.
    /// </summary>
    public class ViewLabelProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets a value that controls whether or not to animate the label transitions.
        /// </summary>
        public bool IsAnimationEnabled
        {
            get { return _isAnimationEnabled; }
            set
            {
                // Equal values return early, so PropertyChanged fires only on an actual change.
                if (_isAnimationEnabled == value)
                    return;
                _isAnimationEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value that controls whether or not to visualize labels on the feature layer.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value)
                    return;
                _isEnabled = value;
                OnPropertyChanged();
            }
        }

        #region INotifyPropertyChanged members

        /// <summary>
        /// Occurs when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Call this to invoke the PropertyChanged callbacks.
        /// </summary>
        /// <param name="propertyName">The property name is optional since we are using CallerMemberName.</param>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The local copy keeps a handler removed between the check and the call from causing a
            // call on null.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Both options default to true.
        /// </summary>
        private bool _isAnimationEnabled = true;
        private bool _isEnabled = true;
    }
}
