
namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Wraps a COM IFields.
    /// </summary>
    internal partial class FieldsWrapper : IDisposableWrapper
    {
        private unsafe esriGeoDatabase.IFields* _ptr;

        private bool _disposed;

        /// <summary>
        ///  We have just been released by our owner, reset our owners members and return
        /// </summary>
        unsafe void IDisposableWrapper.OnReleased()
        {
            // Called once the owner has released the COM object; the pointer is cleared so it is
            // never used after release.
            _ptr = null;
            _disposed = true;
        }
        
        /// <summary>
        /// Returns a descriptor of the item being wrapped
        /// </summary>
        /// <returns>
        /// The type being wrapped
        /// </returns>
        string IDisposableWrapper.GetDescriptor()
        {
            string name = typeof(esriGeoDatabase.IFields).Name;
            return name;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldsWrapper"/> class.
        /// </summary>
        public unsafe FieldsWrapper()
        {
            _ptr = null;
        }
       
        /// <summary>
        /// True while no IFields pointer has been assigned, so callers can test whether the wrapper
        /// is empty.
        /// </summary>
        public unsafe bool op_LogicalNot()
        {
            bool result;
            result = (_ptr == null );

            return result;
        }

        /// <summary>
        /// LHS assignment operator to wrap the COM pointer
        /// </summary>
        /// <param name="_right">The pointer to wrap</param>
        /// <returns>
        /// The wrapper
        /// </returns>
        public unsafe FieldsWrapper op_Assign(esriGeoDatabase.IFields* _right)
        {
            Assign(_right);
            return this;
        }
    }
}
