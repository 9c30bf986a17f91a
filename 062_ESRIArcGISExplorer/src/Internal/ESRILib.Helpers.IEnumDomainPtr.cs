
namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Wraps a COM IEnumDomain.
    /// </summary>
    internal partial class EnumDomainWrapper : IDisposableWrapper
    {
        private unsafe esriGeoDatabase.IEnumDomain* _ptr;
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
            string name = typeof(esriGeoDatabase.IEnumDomain).Name;
            return name;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="EnumDomainWrapper"/> class.
        /// </summary>
        /// <param name="p">The pointer to the COM IEnumDomain object.</param>
        public unsafe EnumDomainWrapper(esriGeoDatabase.IEnumDomain* p)
        {
            Assign(p);
        }
    }
}
