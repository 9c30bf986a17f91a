using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using ESRI.ArcGIS.Desktop.Framework;
using ExplorerCore.Properties;

namespace ESRI.ArcGISExplorer.Application
{
    // This class is intended to be used/accessible internally only.
    // Thus we don't want to expose this to third party AddIn developers.
    public sealed class ComboItemCollection : Collection<ComboItem>
    {
        /// <summary>
        /// Every add passes through InsertItem, so it marks the list dirty for the next UI sync.
        /// </summary>
        public ComboItem AddItem(string caption, Image image, string groupLabel)
        {
            ComboItem item = new ComboItem(caption, image, groupLabel);
            Add(item);
            return item;
        }

        public ComboItem AddItem(string caption, Image image)
        {
            return AddItem(caption, image, null);
        }

        public ComboItem AddItem(string caption, String groupLabel)
        {
            return AddItem(caption, null, groupLabel);
        }

        public ComboItem AddItem(string caption)
        {
            return AddItem(caption, null, null);
        }

        /// <summary>
        /// Every change to the collection sets IsDirty, so that CustomComboBox rebuilds its UI
        /// items on the next update. A change made without going through these overrides would not
        /// be shown.
        /// </summary>
        protected override void InsertItem(int index, ComboItem item)
        {
            IsDirty = true;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            IsDirty = true;
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, ComboItem item)
        {
            IsDirty = true;
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            IsDirty = true;
            base.ClearItems();
        }

        // Whether is list is dirty or not. Any changes to the collection
        // indicates that the UI element has to be refreshed with the changes.
        internal bool IsDirty { get; set; }

        internal ComboItemCollection()
        {
        }
    }

    /// <summary>
    /// Represents an item of a drop-down combo box on the UI.
    /// <para>
    /// <see cref="ESRI.ArcGISExplorer.Application.ComboItem"/>
    /// <see cref="ESRI.ArcGISExplorer.Application.ComboItemCollection"/>
    /// </para>
    /// </summary>
    public class ComboItem
    {
        private string _caption;
        private Image _image;

        /// <summary>
        /// Constructs an instance of <see cref="ComboItem"/>.
        /// </summary>
        /// <param name="caption">Display text.</param>
        /// <param name="image">Image to be displayed next to the caption.</param>
        public ComboItem(string caption, Image image, string groupLabel)
        {
            this.Caption = caption;
            this.Image = image;
            this.GroupLabel = groupLabel;
        }

        public ComboItem(string caption, Image image)
            : this(caption, image, null) { }

        public ComboItem(string caption)
            : this(caption, null, null) { }

        public ComboItem(string caption, String groupLabel)
            : this(caption, null, groupLabel) { }

        /// <summary>
        /// Represents the display text.
        /// </summary>
        public String Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                // InternalItem is set only after the UI list has been built. Until then the change
                // is held here and copied across when the list is synchronised.
                if (null != InternalItem)
                    InternalItem.Caption = value;
            }
        }

        public String GroupLabel { get; private set; }

        /// <summary>
        /// Represents the Image displayed next to the Caption in the form of an Icon.
        /// </summary>
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                if (null != InternalItem)
                    InternalItem.Image = value;
            }
        }

        /// <summary>
        /// A user defined tag/identifier to be associated with this <see cref="ComboItem"/>.
        /// The content of the Tag property is not modified anywhere in the .NET framework; instead this
        /// property provides a convenient place for users to store data that is associated with this object.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// The matching UI item. It is replaced each time the collection is rebuilt, so it only
        /// points to the current UI item.
        /// </summary>
        internal ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem InternalItem { get; set; }

        public override String ToString()
        {
            return this.Caption;
        }
    }
}

namespace ExplorerCore
{
    /// <summary>
    /// Connects a framework combo box to an add-in ComboBox. UI events are forwarded to the add-in.
    /// After the first exception the control is disabled and all later events are ignored.
    /// </summary>
    internal class CustomComboBox : ESRI.ArcGIS.Desktop.Framework.ComboBox
    {
        /// <summary>
        /// Constructs an instance of <see cref="CustomComboBox"/>.
        /// </summary>
        public CustomComboBox()
        {
            _addIn = new AddInImplementation<ESRI.ArcGISExplorer.Application.ComboBox>(base.ID);
        }

        // The AddIn that this UI element will talk to.
        private readonly AddInImplementation<ESRI.ArcGISExplorer.Application.ComboBox> _addIn;

        /// <summary>
        /// Rebuilds all UI items only when the add-in list has changed. Each UI item's Tag holds
        /// its ComboItem so selections can be mapped back. Selection is synchronised afterwards
        /// because the rebuild clears it.
        /// </summary>
        private void EnsureItemCollectionsAreSynchronized()
        {
            if (_addIn.Impl.Items.IsDirty)
            {
                this.Items.Clear();
                // Convert all items in the collection in the ComboBox.
                foreach (ESRI.ArcGISExplorer.Application.ComboItem comboItem in _addIn.Impl.Items)
                {
                    var item = new ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem(comboItem.Caption, comboItem.Image)
                        {
                            Tag = comboItem
                        };
                    comboItem.InternalItem = item;
                    this.Items.Add(item, comboItem.GroupLabel);
                }
                _addIn.Impl.Items.IsDirty = false;
                _addIn.Impl.SelectionDirty = true;
            }
            EnsureSelectedItemIsSynchronised();
        }

        private void EnsureSelectedItemIsSynchronised()
        {
            if (!_addIn.Impl.SelectionDirty)
                return;

            ESRI.ArcGISExplorer.Application.ComboItem currentSelection = this.Items.Selection == null
                ? null
                : this.Items.Selection.Tag as ESRI.ArcGISExplorer.Application.ComboItem;

            var newSelection = _addIn.Impl.SelectedItem;
            // Matching is by reference, so two items with the same caption stay distinct. If the
            // add-in's selected item is no longer in the list, the selection becomes null.
            if (!ReferenceEquals(newSelection, currentSelection))
            {
                if (newSelection == null)
                {
                    this.Items.Selection = null;
                }
                else
                {
                    var match = this.Items.FirstOrDefault(i => ReferenceEquals(i.Tag, newSelection));
                    this.Items.Selection = match;
                }
            }
        }

        /// <summary>
        /// Raised when the selection on the UI is changed.
        /// </summary>
        /// <param name="item">The selected item.</param>

        protected override void OnSelectionChange(ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem item)
        {
            if (_addIn.Error)
                return;
            // The add-in state is updated before the add-in handler runs, so the handler sees the
            // new selection. Clearing SelectionDirty stops the next update from pushing the old
            // value back.
            _addIn.Impl.SelectedItem = item == null
                ? null
                : item.Tag as ESRI.ArcGISExplorer.Application.ComboItem;
            _addIn.Impl.SelectionDirty = false;
            try
            {
                if (_addIn.Impl != null)
                {
                    ESRI.ArcGISExplorer.Application.ComboItem comboItem = item == null
                        ? null
                        : item.Tag as ESRI.ArcGISExplorer.Application.ComboItem;
                    _addIn.Impl.OnSelectionChange(comboItem);
                }
            }
            catch (Exception e)
            {
                ReportError(e, "OnSelectionChange");
            }
        }

        /// <summary>
        /// helper method for error reporting
        /// </summary>

        private void ReportError(Exception e, string method)
        {
            // A failing add-in is disabled instead of throwing into the host UI. After that its
            // Error flag makes every handler return early.
            _addIn.ReportError("Exception thrown from " + method, e.ToString());
            this.Enabled = false;
        }

        /// <summary>
        /// Raised when this combo box needs to refresh its state.
        /// </summary>
        protected override void OnUpdate()
        {
            if (_addIn.Error)
                return;
            try
            {
                // The add-in updates first, so any items or selection it changes in OnUpdate reach
                // the UI in this same pass.
                _addIn.Impl.OnUpdate();
                EnsureItemCollectionsAreSynchronized();
                this.Enabled = _addIn.Impl.Enabled;
            }
            catch (Exception e)
            {
                ReportError(e, "OnUpdate");
            }
        }

        protected override void OnEnter()
        {
            if (_addIn.Error)
                return;
            try
            {
                _addIn.Impl.OnEnter();
            }
            catch (Exception e)
            {
                ReportError(e, "OnEnter");
            }
        }

        protected override void OnLeave()
        {
            if (_addIn.Error)
                return;
            try
            {
                _addIn.Impl.OnLeave();
            }
            catch (Exception e)
            {
                ReportError(e, "OnLeave");
            }
        }

        protected override void OnTextChange(string text)
        {
            if (_addIn.Error)
                return;
            try
            {
                _addIn.Impl.OnTextChange(text);
            }
            catch (Exception e)
            {
                ReportError(e, "OnTextChange");
            }
        }
    }
}
