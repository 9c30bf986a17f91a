#nullable enable

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A bookmark that provides a convenient way for users to navigate to a particular position in a map.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A bookmark stores a name and a viewpoint.
    /// </para>
    /// </remarks>
    public sealed class Bookmark : INotifyPropertyChanged
    {
        private readonly CoreBookmark _coreReference;

        /// <summary>
        /// The flag marks a cached null viewpoint as valid, so an unset viewpoint is not re-read
        /// from the core each time.
        /// </summary>
        private Viewpoint? _lazyViewpoint;
        private bool _lazyViewpointInitialized;

        private readonly object _thisLock = new object();

        private Bookmark(CoreBookmark bookmark)
        {
            _coreReference = bookmark;
        }

        [return: NotNullIfNotNull("bookmark")]
        internal static Bookmark? CreateFromCore(CoreBookmark? bookmark)
        {
            if (bookmark == null)
                return null;

            return new Bookmark(bookmark);
        }

        internal CoreBookmark CoreBookmark
        {
            get => _coreReference;
        }

        #region Public Methods and Properties

        /// <summary>
        /// Constructs a Bookmark.
        /// </summary>
        public Bookmark()
             : this(new CoreBookmark())
        {
        }

        /// <summary>
        /// Gets or sets a name for the bookmark.
        /// </summary>
        public string? Name
        {
            get => _coreReference.Name;
            set
            {
                // Name has no cache, so it is written straight to the core; the change is raised
                // on every set, even if the value is the same.
                _coreReference.Name = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the viewpoint for the bookmark.
        /// </summary>
        public Viewpoint? Viewpoint
        {
            get => RuntimeLazy.Get(ref _lazyViewpoint, ref _lazyViewpointInitialized, _thisLock, _coreReference, c => Viewpoint.CreateFromCore(c.Viewpoint));
            set
            {
                // Core and cache are updated together under the lock; the notification is raised
                // after the lock is released so handlers never run while holding it.
                lock (_thisLock)
                {
                    _coreReference.Viewpoint = value?.CoreViewpoint;
                    _lazyViewpoint = value;
                    _lazyViewpointInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Creates a copy of the bookmark.
        /// </summary>
        public Bookmark Clone()
        {
            // The copy wraps a cloned core bookmark, so it starts with empty caches and no
            // subscribers.
            return new Bookmark(_coreReference.Clone());
        }

        #endregion Public Methods and Properties

        #region INotifyPropertyChanged Implementation

        private event PropertyChangedEventHandler? _propertyChanged;

        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Implemented explicitly, so callers subscribe through INotifyPropertyChanged rather than
        /// a public event on Bookmark.
        /// </summary>
        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add => _propertyChanged += value;
            remove => _propertyChanged -= value;
        }

        #endregion INotifyPropertyChanged Implementation
    }
}
