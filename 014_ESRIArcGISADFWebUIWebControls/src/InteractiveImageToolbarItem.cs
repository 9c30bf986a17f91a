/*
 * Holds the text and the four image URLs (default, hover, selected and disabled) shared by
 * interactive image toolbar items. Each value is kept in the ViewState bag under a short key, so
 * reading an unset value gives an empty string. The image setters all apply the same path
 * normalization before storing. SaveToHashtable and LoadFromHashtable add five entries to the base
 * class's hashtable, so the keys written by one must match those read by the other. Because
 * loading goes back through the setters, saved values are normalized again, which leaves "~/"
 * paths unchanged.
 */
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// This class is a base class for all Toolbar interactive image buttons.
    /// </summary>
    [Serializable()]
    public abstract class InteractiveImageToolbarItem : InteractiveToolbarItem
    {
        /// <summary>
        /// Default class constructor.
        /// </summary>
        public InteractiveImageToolbarItem()
        {
        }

        /// <summary>
        /// The text of the control.
        /// </summary>
        [ResCategory("WebControlCategoryAppearanceText")]
        [ResDescription("ToolbarItemText")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string Text
        {
            get
            {
                // A missing or non-string entry under "tx" reads as an empty string.
                string x = ViewState["tx"] as string;
                if (x != null) return x;
                return "";
            }
            set
            {
                // The value is stored through ToString(), so a null value cannot be stored here.
                ViewState["tx"] = value.ToString();
            }
        }


        /// <summary>
        /// The image to be displayed as the base image.
        /// </summary>
        [ResCategory("WebControlCategoryAppearanceImages")]
        [Editor(typeof(ObjectImageUrlEditor), typeof(UITypeEditor))]
        [DefaultValue("")]
        [ResDescription("DefaultImage")]
        [NotifyParentProperty(true)]
        public string DefaultImage
        {
            get
            {
                string x = ViewState["di"] as string;
                if (x != null) return x;
                return "";
            }
            set
            {
                // Trimming happens first and backslashes then become forward slashes; for example,
                // "  images\zoom.gif " becomes "images/zoom.gif".
                string res = value.Trim();
                if ((res.IndexOf("\\") > -1))
                {
                    res = res.Replace("\\", "/");
                }
                // "~/" is added only when the value is not empty, does not start with "http", "/",
                // "~", "." or "esri", and has a ":" after its first character. For example,
                // "C:/img/a.gif" becomes "~/C:/img/a.gif", while "images/zoom.gif" has no colon
                // and is stored as is.
                if (((res.Length > 0 && !res.StartsWith("http"))
                            && (!res.StartsWith("/")
                            && (!res.StartsWith("~")
                            && (!res.StartsWith(".")
                            && (!res.StartsWith("esri") && res.IndexOf(":") > 0))))))
                {
                    // Render in Command removes these two characters again before writing the URL.
                    res = "~/" + res;
                }
                ViewState["di"] = res;
            }
        }

        /// <summary>
        /// The image to be displayed when the cursor hovers over the control.
        /// </summary>
        [ResCategory("WebControlCategoryAppearanceImages")]
        [Editor(typeof(ObjectImageUrlEditor), typeof(UITypeEditor))]
        [DefaultValue("")]
        [ResDescription("HoverImage")]
        [NotifyParentProperty(true)]
        public string HoverImage
        {
            get
            {
                string x = ViewState["hi"] as string;
                if (x != null) return x;
                return "";
            }
            set
            {
                // Same normalization as DefaultImage, stored under "hi".
                string res = value.Trim();
                if ((res.IndexOf("\\") > -1))
                {
                    res = res.Replace("\\", "/");
                }
                if (((res.Length > 0 && !res.StartsWith("http"))
                            && (!res.StartsWith("/")
                            && (!res.StartsWith("~")
                            && (!res.StartsWith(".")
                            && (!res.StartsWith("esri") && res.IndexOf(":") > 0))))))
                {
                    res = "~/" + res;
                }
                ViewState["hi"] = res;
            }
        }

        /// <summary>
        /// The image to be display when control is selected.
        /// </summary>
        [ResCategory("WebControlCategoryAppearanceImages")]
        [Editor(typeof(ObjectImageUrlEditor), typeof(UITypeEditor))]
        [DefaultValue("")]
        [ResDescription("SelectedImage")]
        [NotifyParentProperty(true)]
        public string SelectedImage
        {
            get
            {
                string x = ViewState["si"] as string;
                if (x != null) return x;
                return "";
            }
            set
            {
                // Same normalization as DefaultImage, stored under "si".
                string res = value.Trim();
                if ((res.IndexOf("\\") > -1))
                {
                    res = res.Replace("\\", "/");
                }
                if (((res.Length > 0 && !res.StartsWith("http"))
                            && (!res.StartsWith("/")
                            && (!res.StartsWith("~")
                            && (!res.StartsWith(".")
                            && (!res.StartsWith("esri") && res.IndexOf(":") > 0))))))
                {
                    res = "~/" + res;
                }
                ViewState["si"] = res;
            }
        }

        /// <summary>
        /// The image to be display when the control is disabled.
        /// </summary>
        [ResCategory("WebControlCategoryAppearanceImages")]
        [Editor(typeof(ObjectImageUrlEditor), typeof(UITypeEditor))]
        [DefaultValue("")]
        [ResDescription("DisabledImage")]
        [NotifyParentProperty(true)]
        public string DisabledImage
        {
            get
            {
                string x = ViewState["disI"] as string;
                if (x != null) return x;
                return "";
            }
            set
            {
                // Same normalization as DefaultImage, stored under "disI"; Command reads this
                // value when the item is disabled.
                string res = value.Trim();
                if ((res.IndexOf("\\") > -1))
                {
                    res = res.Replace("\\", "/");
                }
                if (((res.Length > 0 && !res.StartsWith("http"))
                            && (!res.StartsWith("/")
                            && (!res.StartsWith("~")
                            && (!res.StartsWith(".")
                            && (!res.StartsWith("esri") && res.IndexOf(":") > 0))))))
                {
                    res = "~/" + res;
                }
                ViewState["disI"] = res;
            }
        }


        /// <summary>
        /// Method used to load the toolbar item state from a hashtable.
        /// </summary>
        /// <param name="hash">The Hashtable that holds the saved viewstate information for InteractiveImageToolBarItem.</param>
        protected internal override void LoadFromHashtable(Hashtable hash)
        {
            // The base class loads its own entries first, and then this class reads the five keys
            // that SaveToHashtable writes.
            base.LoadFromHashtable(hash);

            // Each key must be present with a non-null value, because it is read through
            // ToString() before going to the normalizing setter.
            DisabledImage = hash["disabledimg"].ToString();
            DefaultImage = hash["defaultimg"].ToString();
            HoverImage = hash["hoverimg"].ToString();
            SelectedImage = hash["selimg"].ToString();
            Text = hash["text"].ToString();
        }

        /// <summary>
        /// Method used to save the viewstate information for toolbar item into a hashtable.
        /// </summary>
        protected internal override Hashtable SaveToHashtable()
        {
            // The base class's hashtable is extended rather than replaced. Hashtable.Add throws on
            // a duplicate key, so these five keys must not match any key the base class adds.
            Hashtable hash = base.SaveToHashtable();

            hash.Add("disabledimg", DisabledImage);
            hash.Add("defaultimg", DefaultImage);
            hash.Add("hoverimg", HoverImage);
            hash.Add("selimg", SelectedImage);
            hash.Add("text", Text);

            return hash;
        }
    }

}
