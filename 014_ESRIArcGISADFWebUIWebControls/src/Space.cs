using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A toolbar item that leaves an empty gap of Size units (20 pixels each) between items.
    /// </summary>
    [Serializable]
    public class Space : ToolbarItem, IStateManager
    {
        private bool _isTrackingViewState;
        [NonSerialized]
        private StateBag _viewState;

        /// <summary>
        /// Constructor
        /// </summary>
        public Space()
        {
        }

        /// <summary>
        /// Gets or sets the name of this item.
        /// </summary>
        [NotifyParentProperty(true)]
        public override string Name
        {
            get
            {
                string name = ViewState["nm"] as string;
                return string.IsNullOrEmpty(name) ? "Space" : name;
            }
            set { ViewState["nm"] = (value ?? string.Empty).Replace(" ", ""); }
        }

        /// <summary>
        /// Gets or sets the width of the gap in units of 20 pixels.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(1)]
        public int Size
        {
            get
            {
                object o = ViewState["sz"];
                return (o == null) ? 1 : (int)o;
            }
            set { ViewState["sz"] = value; }
        }

        /// <summary>
        /// Gets or sets whether the gap is shown.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public override bool Visible
        {
            get
            {
                object o = ViewState["vis"];
                return (o == null) || (bool)o;
            }
            set { ViewState["vis"] = value; }
        }

        /// <summary>
        /// Gets or sets the toolbar that holds this item.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override ToolbarBase Parent { get; set; }

        /// <summary>
        /// Writes an empty cell (or row, on a vertical toolbar) of the gap's size.
        /// </summary>
        protected internal override void Render(ToolbarBase toolbar, int itemWidth, int itemHeight, bool inDesignMode, StringBuilder builder)
        {
            int pixels = Size * 20;
            if (toolbar.Orientation == Orientation.Vertical)
                builder.Append(string.Format(" <tr><td id=\"{0}{1}\" style=\"height:{2}px\"></td></tr>\n", toolbar.ClientID, Name, pixels));
            else
                builder.Append(string.Format(" <td id=\"{0}{1}\" style=\"width:{2}px\"></td>\n", toolbar.ClientID, Name, pixels));
        }

        /// <summary>
        /// Restores the item from its hashtable.
        /// </summary>
        protected internal override void LoadFromHashtable(Hashtable hash)
        {
            if (hash == null)
                return;
            if (hash["name"] != null) Name = hash["name"].ToString();
            Size = Convert.ToInt32(hash["size"]);
        }

        /// <summary>
        /// Saves the item as a hashtable.
        /// </summary>
        protected internal override Hashtable SaveToHashtable()
        {
            return new Hashtable
            {
                {"type", GetType().AssemblyQualifiedName},
                {"name", Name},
                {"size", Size}
            };
        }

        /// <summary>
        /// View state of the item.
        /// </summary>
        protected StateBag ViewState
        {
            get
            {
                if (_viewState == null)
                {
                    _viewState = new StateBag(false);
                    if (_isTrackingViewState)
                        ((IStateManager)_viewState).TrackViewState();
                }
                return _viewState;
            }
        }

        internal override void SetDirty()
        {
            if (_viewState != null)
                _viewState.SetDirty(true);
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return _isTrackingViewState; }
        }

        void IStateManager.LoadViewState(object state)
        {
            if (state != null)
                LoadFromHashtable(state as Hashtable);
        }

        object IStateManager.SaveViewState()
        {
            return SaveToHashtable();
        }

        void IStateManager.TrackViewState()
        {
            _isTrackingViewState = true;
            if (_viewState != null)
                ((IStateManager)_viewState).TrackViewState();
        }
    }
}
