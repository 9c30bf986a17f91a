using System.Collections;
using System.Collections.Generic;


namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Implements IEnumerator&lt;Domain&gt;.
    /// </summary>
    internal partial class DomainEnumerator : IEnumerator<ESRI.ArcGISExplorer.Data.Domain>
    {
        /// <summary>
        /// Both wrappers are readonly; the current-item wrapper is reused for each step and gets a
        /// new pointer through assignment.
        /// </summary>
        private readonly EnumDomainWrapper _ipEnumerator;

        private readonly DomainWrapper _ipCurrentItem;
        
        internal unsafe DomainEnumerator(esriGeoDatabase.IEnumDomain* iEnumerator)
        {
            _ipEnumerator = new EnumDomainWrapper(iEnumerator);
            _ipCurrentItem = new DomainWrapper();

            // Called at the end so the enumerator starts before the first element once both
            // wrappers exist.
            Reset();
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator: the
        /// domain MoveNext put in the current-item wrapper, null before the first step and after
        /// Reset.
        /// </summary>
        public virtual unsafe ESRI.ArcGISExplorer.Data.Domain Current
        {
            get
            {
                if (_ipCurrentItem.GetInterface() == null)
                {
                    return null;
                }
                // Whether the domain is wrapped as a range or a coded value domain is read from
                // the native object.
                throw NativeHalf.NotAvailable();
            }
        }

        private void Destroy()
        {
        }

        object System.Collections.IEnumerator.Current { get { return this.Current; } }

        /// <summary>
        /// Dispose of this instance's resources.
        /// </summary>
        /// <param name="disposing">A value indicating whether to release managed resources or not.</param> 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
        }

        /// <summary>
        /// Dispose of this instance's resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
