namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Collections.Generic;

    public sealed partial class Settings
    {
        /// <summary>
        /// Wraps the native object and registers the wrapper for later lookups of the same pointer.
        /// </summary>
        internal unsafe void Attach(esriDADF.ISettings* p)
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

        private readonly Dictionary<string, SettingsList> _lists = new Dictionary<string, SettingsList>();

        /// <summary>
        /// The list of settings kept under the given name; the first call makes it.
        /// </summary>
        public SettingsList EditList(string name)
        {
            SettingsList list;
            if (!this._lists.TryGetValue(name, out list))
            {
                list = new SettingsList();
                list.Owner = this;
                this._lists.Add(name, list);
            }
            return list;
        }
    }
}
