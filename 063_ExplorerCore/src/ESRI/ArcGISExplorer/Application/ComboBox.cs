/*
 * Base class for a combo box whose SelectedItem must be either null or one of its Items; changing
 * the selection sets SelectionDirty, and subclasses override the empty virtual hooks for update,
 * focus, text and selection events.
 */
using System;

namespace ESRI.ArcGISExplorer.Application
{
    public abstract class ComboBox
    {
        private ComboItem _selection;
        internal bool SelectionDirty { get; set; }

        public ComboItemCollection Items { get; private set; }

        protected ComboBox()
        {
            Items = new ComboItemCollection();
            Enabled = true;
        }

        public ComboItem SelectedItem
        {
            get
            {
                return _selection;
            }
            set
            {
                // Assigning the current item again is ignored and leaves SelectionDirty unset;
                // null clears the selection without a membership check.
                if (ReferenceEquals(value, _selection))
                    return;

                if (value != null && Items.Contains(value) == false)
                    throw new Exception("Specified ComboItem not found in Items.");

                this.SelectionDirty = true;
                _selection = value;
            }
        }

        public bool Enabled { get; set; }

        public virtual void OnSelectionChange(ComboItem item)
        {
        }

        public virtual void OnUpdate()
        {
        }

        public virtual void OnEnter()
        {
        }

        public virtual void OnLeave()
        {
        }

        public virtual void OnTextChange(string text)
        {
        }
    }
}
