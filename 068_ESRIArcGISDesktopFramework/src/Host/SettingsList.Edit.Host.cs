namespace ESRI.ArcGIS.Desktop.Framework
{
    /// <summary>
    /// Rest of SettingsList: counting and removing entries.
    /// </summary>
    public sealed partial class SettingsList
    {
        /// <summary>
        /// The settings that hold this list; entries added to it are saved with them.
        /// </summary>
        internal Settings Owner { get; set; }

        public int Count
        {
            get { return this._items.Count; }
        }

        public void Clear()
        {
            this._items.Clear();
            if (this.Owner != null)
                this.Owner.Save();
        }

        /// <summary>
        /// Removes the entry at the index.
        /// </summary>
        public void Delete(int index)
        {
            this._items.RemoveAt(index);
            if (this.Owner != null)
                this.Owner.Save();
        }
    }
}
