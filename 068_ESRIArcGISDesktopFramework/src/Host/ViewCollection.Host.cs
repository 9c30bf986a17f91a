namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Collections.Generic;

    public sealed partial class ViewCollection
    {
        /// <summary>
        /// Wraps the native object and registers the wrapper for later lookups of the same pointer.
        /// </summary>
        internal unsafe void Attach(esriDADF.IViews* p)
        {
            this._nativePtr = p;
            WrapperMap.SetWrapper((IUnknown*)p, this);
        }

        /// <summary>
        /// Lets go of the native object; the host owns it.
        /// </summary>
        internal unsafe void Detach()
        {
            this._nativePtr = null;
        }

        /// <summary>
        /// The views are made and kept by the native shell.
        /// </summary>
        public View Create(string viewID, string caption)
        {
            throw new NotSupportedException("Views are created by the native shell.");
        }

        public IEnumerator<View> GetEnumerator()
        {
            throw new NotSupportedException("Views are kept by the native shell.");
        }
    }
}
