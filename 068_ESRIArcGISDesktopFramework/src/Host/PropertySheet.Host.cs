namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;

    public sealed partial class PropertySheet
    {
        /// <summary>
        /// Wraps the native object and registers the wrapper for later lookups of the same pointer.
        /// </summary>
        internal unsafe void Attach(esriDADF.IPropertySheet* p)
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
        /// Property sheets are built and shown by the native shell from the pages registered under
        /// the sheet's ID.
        /// </summary>
        public static void Show(string sheetID, object[] objects, string pageID)
        {
            throw new NotSupportedException("Property sheets are shown by the native shell.");
        }
    }
}
