/*
 * Implements a toolbar separator whose settings (name, image, size, visibility, parent) live in a
 * lazily created StateBag, and which renders itself as an image cell in the toolbar's HTML. Saving
 * and loading view state go through SaveToHashtable and LoadFromHashtable instead of the StateBag,
 * so only type, name, default image and size are carried between requests; Visible and Parent are
 * not in that table. Render reads the toolbar's orientation and dimensions to size the line.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Web.UI;
using System.Text;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A toolbar item that draws a separator line.
    /// </summary>
    [Serializable]
	[TypeConverter(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.SeparatorConverter))]
    public class Separator : ToolbarItem, IStateManager
    {
        private bool _isTrackingViewState;
        /// <summary>
        /// Not serialized, so after deserialization the bag is recreated empty on first access and
        /// every property reads its default.
        /// </summary>
        [NonSerialized]
        private StateBag _viewState;

        /// <summary>
        /// Constructor
        /// </summary>
        public Separator() 
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name</param>
        public Separator(string name) : this() 
        {
            Name = name;
        }

        /// <summary>
        /// Gets or sets the name of this item
        /// </summary>
        [ResDescription("ToolbarItemName")]
        [NotifyParentProperty(true)]
        [ResDefaultValue("ToolbarSeparator")]
        [Browsable(true)]
        [ResCategory("WebControlCategoryGeneral")]
        public override string Name
        {
            get
            {
                // A missing or empty stored name falls back to the "ToolbarSeparator" string
                // resource, so Name never reads as empty.
                string nameString = ViewState["nm"] as string;
                if (!string.IsNullOrEmpty(nameString)){
                    return nameString;
                }

                return ResourceUtility.GetStringResource("ToolbarSeparator");
            }
            set
            {
                string newString = value;
                if (string.IsNullOrEmpty(newString))
                {
                    newString = string.Empty;
                }
                // Spaces are stripped, so "My Sep" is stored as "MySep"; null becomes an empty
                // string, which the getter then replaces with the resource default.
                if (newString != string.Empty)
                {
                    newString = newString.Replace(" ", "");
                }

                ViewState["nm"] = newString;
            }
        }

        /// <summary>
        /// Gets or sets the default image for the item
        /// </summary>
        [ResDescription("DefaultImage")]
        [NotifyParentProperty(true)]
        [Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.ObjectImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [ResCategory("WebControlCategoryAppearanceImages")]
        [Browsable(false)]
        [DefaultValue("")]
        public string DefaultImage
        {
            get
            {
                string str = ViewState["di"] as string;
                return str != null ? str : "";
            }
            set
            {
                // Backslashes become forward slashes. A non-empty value that starts with none of
                // http, /, ~, . or esri and has a colon after its first character gets a "~/"
                // prefix; any other value is stored unchanged.
                string de = value.Trim();
                if (de.IndexOf("\\") > -1)
                {
                    de = de.Replace("\\", "/");
                }

                if (de.Length > 0 && !de.StartsWith("http") && !de.StartsWith("/") && !de.StartsWith("~") && !de.StartsWith(".") &&
                    !de.StartsWith("esri") && de.IndexOf(":") > 0)
                {
                    de = "~/" + de;
                }
                ViewState["di"] = de;
            }
        }

        /// <summary>
        /// Gets or sets the size of the separator line
        /// </summary>
        [NotifyParentProperty(true)]
        [Browsable(false)]
        [ResCategory("WebControlCategoryGeneral")]
        [DefaultValue(2)]
        [ResDescription("SeparatorSize")]
        public int Size
        {
            get
            {
                // Size is kept as a string in the bag; with nothing stored, the default is 2
                // pixels.
                string s = ViewState["sz"] as string;
                if (s != null)
                {
                    return Convert.ToInt32(s);
                }
                return 2;
            }
            set
            {
                ViewState["sz"] = Convert.ToString(value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this item is visible
        /// </summary>
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override bool Visible
        {
            get
            {
                // Unset means visible.
                object obj = ViewState["vis"];
                return (obj == null || (bool)obj);
            }
            set
            {
                ViewState["vis"] = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to the Toolbar instance that contains the separator control
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [XmlIgnore]
        public override ToolbarBase Parent
        {
            get
            {                
                // The toolbar reference is held in the same bag; a stored value of any other type
                // reads as null.
                object obj = ViewState["pt"];

                if (obj != null)
                {
                    return obj as ToolbarBase;
                }
                return null;
            }
            set
            {
                ViewState["pt"] = value;
            }
        }


        /// <summary>
        /// Draws the element
        /// </summary>
        /// <param name="toolbar"></param>
        /// <param name="itemWidth"></param>
        /// <param name="itemHeight"></param>
        /// <param name="inDesignMode"></param>
        /// <param name="builder"></param>
        protected internal override void Render(ToolbarBase toolbar, int itemWidth, int itemHeight, bool inDesignMode, StringBuilder builder)
        {
            // When DefaultImage is set, its resolved URL is used as the src in either orientation;
            // an "esri" image name is resolved by the toolbar, as for the other toolbar items.
            string imageURL = String.IsNullOrEmpty(DefaultImage) ? String.Empty : DefaultImage.StartsWith("esri") ? toolbar.GetESRIImageUrl(DefaultImage) : toolbar.ResolveUrl(DefaultImage);

            // Vertical toolbars get a cell as tall as the toolbar and Size pixels wide, and
            // horizontal ones get a row as wide as the toolbar and Size pixels high; for example,
            // a horizontal toolbar 300 wide with Size 2 yields a 300 by 2 image. Without a
            // DefaultImage the built-in vertical or horizontal separator image is used.
            if (toolbar.Orientation == Orientation.Vertical)
            {
                if (String.IsNullOrEmpty(DefaultImage))
                {
                    imageURL = toolbar.GetESRIImageUrl("esriSeparator_vertical.gif");
                }

                // The img id is the toolbar's client ID followed directly by the separator name,
                // so two separators with the same name on one toolbar share an id.
                builder.Append(String.Format(" <td noWrap><IMG id=\"{0}{1}\" name=\"{1}\" border=\"0\" height=\"", toolbar.ClientID, Name));
                // Height.Value is cast to a whole number of pixels, whatever unit type the
                // toolbar's height uses.
                int height = (int)toolbar.Height.Value;
                builder.Append(String.Format("{0}", height));
                builder.Append(String.Format("\" alt=\"\" src=\"{0}\" width=\"{1}\" align=\"middle\"></td>\n", imageURL, Size));
            }
            else
            {
                if (String.IsNullOrEmpty(DefaultImage))
                {
                    imageURL = toolbar.GetESRIImageUrl("esriSeparator_horizontal.gif");
                }

                builder.Append(String.Format(" <tr><td noWrap><IMG id=\"{0}{1}\" name=\"{1}\" border=\"0\" width=\"", toolbar.ClientID, Name));
                int width = (int)toolbar.Width.Value;
                builder.Append(String.Format("{0}", width));
                builder.Append(String.Format("\" alt=\"\" src=\"{0}\" height=\"{1}\" align=\"middle\"></td>\n", imageURL, Size));
            } 
        }

        /// <summary>
        /// Loads the separator instance from the specified hashtable.
        /// </summary>
        /// <param name="hash"></param>
        protected internal override void LoadFromHashtable(System.Collections.Hashtable hash)
        {
            if (hash != null)
            {
                // Only a non-empty name replaces the current one; the default image and size are
                // always overwritten from the table.
                string nameOfSeparator = hash["name"].ToString();
                if (nameOfSeparator != null && nameOfSeparator.Length > 0)
                {
                    Name = nameOfSeparator;
                }

                DefaultImage = hash["defaultimg"].ToString();
                Size = Convert.ToInt32(hash["size"]);
            }
        }

        /// <summary>
        /// Saves the separator object as a hash table
        /// </summary>
        /// <returns></returns>
        protected internal override Hashtable SaveToHashtable()
        {
            // The keys name, defaultimg and size are the ones LoadFromHashtable reads; type
            // records the assembly-qualified class name and is not read there.
            return new System.Collections.Hashtable(2)
            {
                {"type", GetType().AssemblyQualifiedName},
                {"name", Name},
                {"defaultimg", DefaultImage},
                {"size", Size}
            };
        }

        /// <summary>
        /// Gets a dictionary of state information that allows you to save and restore the view state of a Separator across multiple requests
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected StateBag ViewState
        {
            get
            {
                // Created on first use with case-sensitive keys; if tracking began before
                // creation, the bag starts tracking at once so later changes are marked dirty.
                if (_viewState == null)
                {
                    _viewState = new StateBag(false);
                    if (_isTrackingViewState)
                    {
                        ((IStateManager)_viewState).TrackViewState();
                    }
                }
                return _viewState;
            }
        }

        /// <summary>
        /// Marks every stored key dirty so the bag treats all current values as changed; does
        /// nothing if the bag was never created.
        /// </summary>
        internal override void SetDirty()
        {
            if (_viewState != null)
            {
                ICollection myKeys = _viewState.Keys;
                foreach (string key in myKeys)
                {
                    _viewState.SetItemDirty(key, true);
                }
            }
        }

        bool IStateManager.IsTrackingViewState
        {
            get
            {
                return _isTrackingViewState;
            }
        }

        object IStateManager.SaveViewState()
        {
            return SaveToHashtable();
        }

        void IStateManager.TrackViewState()
        {
            // The flag is remembered so that a bag created later also starts tracking, as the
            // ViewState getter checks.
            _isTrackingViewState = true;
            if (_viewState != null)
            {
                ((IStateManager)_viewState).TrackViewState();
            }
        }

        void IStateManager.LoadViewState(object savedState)
        {
            // A null saved state leaves the current values as they are; otherwise the table is
            // applied through the property setters, so the space stripping in Name and the path
            // rules in DefaultImage run again.
            if (savedState != null)
            {
                LoadFromHashtable(savedState as Hashtable);
            }
        }
    }
}
