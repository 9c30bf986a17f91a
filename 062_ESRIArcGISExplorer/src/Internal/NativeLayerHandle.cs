using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Holds a native esriCarto.ILayer interface pointer.
    /// </summary>
    internal unsafe partial class NativeLayerHandle : IDisposableWrapper
    {
        private esriCarto.ILayer* _ptr;
        private bool _disposed;

        public NativeLayerHandle()
        {
            _ptr = null;
        }

        void IDisposableWrapper.OnReleased()
        {
            // After release the handle holds no pointer, so IsConnected reports false from then
            // on.
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriCarto.ILayer).Name;
        }

        /// <summary>
        /// Returns a non-null value when an interface pointer is held.
        /// </summary>
        [SpecialName]
        public string op_Implicit()
        {
            // The result is a non-null value when a pointer is held and null otherwise;
            // IsConnected depends on exactly this.
            if (_ptr != null)
                return msclr._detail_class._safe_true;
            return msclr._detail_class._safe_false;
        }

        /// <summary>
        /// Returns true when no interface pointer is held.
        /// </summary>
        [SpecialName]
        public bool op_LogicalNot()
        {
            return _ptr == null;
        }

        [SpecialName]
        public NativeLayerHandle op_Assign(esriCarto.ILayer* right)
        {
            Assign(right);
            return this;
        }
    }
}
