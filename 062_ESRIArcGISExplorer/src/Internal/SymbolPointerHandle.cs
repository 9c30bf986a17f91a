/*
 * Wraps a raw ISymbol pointer for the disposable wrapper protocol: releasing it nulls the pointer
 * and marks it disposed, and op_Implicit reports whether a pointer is still held.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    /// <exclude/>
    internal unsafe partial class SymbolPointerHandle : IDisposableWrapper
	{
		void IDisposableWrapper.OnReleased() {
			_ptr = (ISymbol*)0;
			_disposed = true;
		}
		string IDisposableWrapper.GetDescriptor() {
			return typeof( ISymbol ).Name;
		}

        private ISymbol* _ptr;
        private bool _disposed;

        /// <exclude/>
        public SymbolPointerHandle()
        {
            _ptr = null;
        }

        /// <exclude/>
        public string op_Implicit()
        {
            // A non-null pointer gives the true marker string and null gives the false one, so
            // after OnReleased this always reports false.
            return _ptr != null ? msclr._detail_class._safe_true : msclr._detail_class._safe_false;
        }

    }

}
