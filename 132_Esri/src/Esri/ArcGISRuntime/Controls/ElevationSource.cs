using System.ComponentModel;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Represents an elevation source.
    /// </summary>
    public abstract class ElevationSource : INotifyPropertyChanged
    {
        #region Public members

        /// <summary>
        /// Occurs when the value of a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Callback invoked when a property changes on the source.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property that was modified.  This value is optional
        /// and can be provided automatically when invoked from compilers that
        /// support <see cref="System.Runtime.CompilerServices.CallerMemberNameAttribute"/>.
        /// </param>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // A null, empty or blank name raises nothing, so the empty-name "all properties
            // changed" signal is never sent.
            if (!string.IsNullOrWhiteSpace(propertyName))
            {
                // Copying the delegate first means a handler removed between the check and the
                // call cannot cause a NullReferenceException.
                var handler = this.PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <summary>
        /// Gets or sets an identifier for the source.
        /// </summary>
        public string ID
        {
            get { return this.m_id; }
            set
            {
                // Raises only on an actual change, so assigning the same value is silent.
                if (this.m_id != value)
                {
                    this.m_id = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the source is enabled.
        /// </summary>
        public bool IsEnabled
        {
            get { return this.m_isEnabled; }
            set
            {
                if (this.m_isEnabled != value)
                {
                    this.m_isEnabled = value;

                    // The flag reaches the core layer before listeners are notified, so both agree
                    // when they look. If there is no layer yet, subclasses apply the stored flag
                    // when they create one.
                    var coreSource = this.GetCoreElevationLayer();
                    if (coreSource != null)
                    {
                        coreSource.IsEnabled = this.m_isEnabled;
                    }

                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets the extent of the elevation source.
        /// </summary>
        public Envelope FullExtent
        {
            get { return this.m_fullExtent; }
            protected set
            {
                // Compares references, not coordinates, and raises no change notification.
                if (!object.ReferenceEquals(this.m_fullExtent, value))
                {
                    this.m_fullExtent = value;
                }
            }
        }

        #endregion // Public members

        #region Internal stuff

        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal ElevationSource()
        {
        }

        internal virtual Task InitializeAsync()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// The base source produces no core layer. Subclasses override these hooks.
        /// </summary>
        internal virtual Task<RuntimeCoreNet.CoreElevationLayer> CreateCoreLayerAsync()
        {
            return Task.FromResult<RuntimeCoreNet.CoreElevationLayer>(null);
        }

        internal virtual void OnCoreLayerAdded(RuntimeCoreNet.CoreElevationLayer coreLayer)
        {
        }

        internal virtual void OnCoreLayerRemoved(RuntimeCoreNet.CoreElevationLayer coreLayer)
        {
        }

        internal virtual RuntimeCoreNet.CoreElevationLayer GetCoreElevationLayer()
        {
            return null;
        }

        private string m_id;
        private bool m_isEnabled = true;
        private Envelope m_fullExtent;

        #endregion // Internal stuff
    }
}
