using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Drawing.Design;
using AjaxControlToolkit;
using System.ComponentModel;
using System.Web.UI.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// 	Extender to mimic clicking the overlay from hover to expand to pinned, and then back out to the original thumbnail
	/// </summary>
	[Designer(typeof(HoverExpandDesigner))]
	[TargetControlType(typeof(Control))]
	[ClientScriptResource("ESRI.ADF.Extenders.HoverExpand", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.Extenders.release.js")]
	[RequiredScript(typeof(CommonToolkitScripts), 1)]
	[ToolboxBitmap(typeof(HoverExpandExtender))]
	public class HoverExpandExtender : ExtenderControlBase
	{
		#region Properties

        /// <summary>
		/// 	Gets or sets the mouse over opacity
		/// </summary>
		[ExtenderControlProperty]
        [DefaultValue(1.0f)]
        [ClientPropertyName("mouseOverOpacity")]
        [ResDescriptionAttribute("HoverExpandExtenderMouseOverOpacity")]
		public Single MouseOverOpacity
		{
            // The fallback 1.0 must stay equal to DefaultValue above; if they differ, the designer
            // treats the default as a change and the client receives a value the designer hid.
            get { return GetPropertyValue("MouseOverOpacity", 1.0f); }
            set { SetPropertyValue("MouseOverOpacity", value); }
		}


		/// <summary>
		/// 	Gets or sets the mouse out opacity
		/// </summary>
		[ExtenderControlProperty]
        [DefaultValue(0.50f)]
        [ClientPropertyName("mouseOutOpacity")]
        [ResDescriptionAttribute("HoverExpandExtenderMouseOutOpacity")]
		public Single MouseOutOpacity
		{
            // The fallback 0.50 mirrors DefaultValue. Nothing here clamps the value, so numbers
            // outside 0 to 1 reach the client script unchanged.
            get { return GetPropertyValue("MouseOutOpacity", 0.50f); }
            set { SetPropertyValue("MouseOutOpacity", value); }
		}

		/// <summary>
		/// 	Gets or sets the thumbnail image url
		/// </summary>
		[ExtenderControlProperty]
        [DefaultValue("")]
        [Editor(typeof(ImageUrlEditor), typeof(UITypeEditor))]
        [ClientPropertyName("thumbnailImageUrl")]
        [ResDescriptionAttribute("HoverExpandExtenderThumbnailImageUrl")]
		public String ThumbnailImageUrl
		{
            // The stored value stays as entered; only the getter resolves it, so "~/" paths become
            // client-relative each time the property is read. The default matches the DefaultValue
            // attribute, so an unset property is left out of the designer markup.
            get { return ResolveClientUrl(GetPropertyValue("ThumbnailImageUrl", "")); }
            set { SetPropertyValue("ThumbnailImageUrl", value); }
		}


		/// <summary>
		/// 	Gets or sets the thumbnail image alignment
		/// </summary>
		[ExtenderControlProperty]
		[DefaultValue(ContentAlignment.TopLeft)]
        [ClientPropertyName("thumbnailImageAlignment")]
        [ResDescriptionAttribute("HoverExpandExtenderThumbnailImageAlignment")]
		public ContentAlignment ThumbnailImageAlignment
		{
            // TopLeft must stay in step with the DefaultValue attribute for the same reason as the
            // opacities.
            get { return GetPropertyValue("ThumbnailImageAlignment", ContentAlignment.TopLeft); }
            set { SetPropertyValue("ThumbnailImageAlignment", value); }
		}


		/// <summary>
		/// 	Gets or sets the pinned image url when this is pinned
		/// </summary>
		[ExtenderControlProperty]
		[DefaultValue("")]
        [Editor(typeof(ImageUrlEditor), typeof(UITypeEditor))]
        [ClientPropertyName("pinnedImageUrl")]
        [ResDescriptionAttribute("HoverExpandExtenderPinnedImageUrl")]
		public String PinnedImageUrl
		{
            // Resolved on read like the thumbnail URL, so the client gets a path it can use from
            // the page.
            get { return ResolveClientUrl(GetPropertyValue("PinnedImageUrl", "")); }
            set { SetPropertyValue("PinnedImageUrl", value); }
		}


		/// <summary>
		/// 	Gets or sets the unpinned image url
		/// </summary>
		[ExtenderControlProperty]
		[DefaultValue("")]
        [Editor(typeof(ImageUrlEditor), typeof(UITypeEditor))]
        [ClientPropertyName("unpinnedImageUrl")]
        [ResDescriptionAttribute("HoverExpandExtenderUnpinnedImageUrl")]
		public String UnpinnedImageUrl
		{
            get { return ResolveClientUrl(GetPropertyValue("UnpinnedImageUrl", "")); }
            set { SetPropertyValue("UnpinnedImageUrl", value); }
		}


		/// <summary>
		/// 	Gets or sets the pinned state.
		/// </summary>
		[ExtenderControlProperty]
		[DefaultValue(false)]
        [ClientPropertyName("pinned")]
        [ResDescriptionAttribute("HoverExpandExtenderPinned")]
		public Boolean Pinned
		{
            // Only the design-time starting state is set here; the client script receives it under
            // the name "pinned".
            get { return GetPropertyValue("Pinned", false); }
            set { SetPropertyValue("Pinned", value); }
		}
		#endregion
	}
}
