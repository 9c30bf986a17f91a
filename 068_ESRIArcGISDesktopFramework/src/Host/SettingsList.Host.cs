namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Collections.Generic;

    public sealed partial class SettingsList
    {
        /// <summary>
        /// Wraps the native object and registers the wrapper for later lookups of the same pointer.
        /// </summary>
        internal unsafe void Attach(esriDADF.ISettingsList* p)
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

        private readonly List<Settings> _items = new List<Settings>();

        /// <summary>
        /// Adds a new, empty settings entry at the index; -1 adds it at the end.
        /// </summary>
        public Settings Insert(int index)
        {
            Settings settings = new Settings();
            settings.SetOwner(this.Owner);
            if (index == -1)
            {
                this._items.Add(settings);
            }
            else
            {
                this._items.Insert(index, settings);
            }
            return settings;
        }

        public IEnumerator<Settings> GetEnumerator()
        {
            return this._items.GetEnumerator();
        }
    }
}
