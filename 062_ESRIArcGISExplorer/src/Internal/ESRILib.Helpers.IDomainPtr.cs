
namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Wraps a COM IDomain.
    /// </summary>
    internal partial class DomainWrapper : IDisposableWrapper
    {
        private unsafe esriGeoDatabase.IDomain* _ptr;
        private bool _disposed;

        /// <summary>
        /// Post-Release notifier.
        /// </summary>
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        /// <summary>
        /// Returns a descriptor of the item being wrapped.
        /// </summary>
        /// <returns>
        /// The type being wrapped.
        /// </returns>
        string IDisposableWrapper.GetDescriptor()
        {
            string name = typeof(esriGeoDatabase.IDomain).Name;
            return name;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="DomainWrapper"/> class.
        /// </summary>
        public unsafe DomainWrapper()
        {
            _ptr = null;
        }

        /// <summary>
        /// Safe-bool conversion.
        /// </summary>
        /// <returns>
        /// The safe true value if the wrapped instance is not null, otherwise the safe false value.
        /// </returns>
        public unsafe string op_Implicit()
        {
            string result;
            
            if (_ptr != null)
            {
                result = msclr._detail_class._safe_true;
            }
            else
            {
                result = msclr._detail_class._safe_false;
            }

            return result;
        }

        /// <summary>
        /// Assignment operator to wrap the COM pointer.
        /// </summary>
        /// <param name="_right">The pointer to wrap.</param>
        /// <returns>
        /// The wrapper.
        /// </returns>
        public unsafe DomainWrapper op_Assign(esriGeoDatabase.IDomain* _right)
        {
            Assign(_right);
            DomainWrapper result = this;
            return result;
        }
    }
}
