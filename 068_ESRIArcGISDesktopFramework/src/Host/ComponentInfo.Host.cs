namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;

    public sealed partial class ComponentInfo
    {
        /// <summary>
        /// Wraps the native object and registers the wrapper for later lookups of the same pointer.
        /// </summary>
        internal unsafe void Attach(esriDADF.IComponentInfo* p)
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
    }
}
