using System;

using System.Web.UI;
using System.Web.UI.WebControls;

using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Represents an menu item on a ContextMenu.
	/// </summary>
	[Serializable()]	
	public class ContextMenuItem: ICloneable
	{
		private string text;
		private string imageUrl;
		private string id;
		private string customJavascript;

		/// <summary>
		/// The owning menu is not serialized, so a deserialized item has no menu until
		/// setContextMenu is called again, and Render needs that menu.
		/// </summary>
		[NonSerialized]
		private ContextMenu contextMenu;

		/// <summary>
		/// Creates a new instance of the ContextMenuItem class.
		/// </summary>
		public ContextMenuItem()
		{
		}

		/// <summary>
		/// Creates a new instance of the ContextMenuItem class with the specified image URL, text and javascript.
		/// </summary>
		/// <param name="imageUrl">URL of image to display for the item. May be empty.</param>
		/// <param name="text">Text to display for the item.</param>
		/// <param name="javascript">Script block to execute for the item.</param>
		public ContextMenuItem(string imageUrl, string text, string javascript)
		{
			this.imageUrl = imageUrl;
			this.text = text;
			this.customJavascript = javascript;
		}

		/// <summary>
		/// Links the item to the menu whose colors and ClientID Render reads.
		/// </summary>
		protected internal void setContextMenu(ContextMenu contextMenu)
		{
			this.contextMenu = contextMenu;
		}

		protected internal ContextMenu ContextMenu
		{
			get
			{
				return this.contextMenu;
			}
		}

		/// <summary>
		///Gets an ID string that can be used to identify a control.
		/// </summary>
		public string ID
		{
			get
			{
				// The ID is made lazily and then kept, so the element id and the click script stay
				// the same for this instance. A Clone made after the first read shares the same
				// ID.
				if (id == null)
				{
					id = Guid.NewGuid().ToString();
				}
				return id;
			}
		}

		/// <summary>
		/// Gets or sets the text that is displayed on the menu item.
		/// </summary>
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}


		/// <summary>
		/// Gets or sets the URL that specifies the image to display for the menu item, if any.
		/// </summary>
		public string ImageUrl
		{
			get
			{
				return imageUrl;
			}
			set
			{
				imageUrl = value;
			}
		}

		/// <summary>
		/// Gets or sets the client-side javascript executed on a leftclick.
		/// </summary>
		public string CustomJavascript
		{
			get
			{
				return customJavascript;
			}
			set
			{
				customJavascript = value;
			}
		}

		/// <summary>
		/// Render method for the ContextMenuItem, normally you don't have to call this method
		/// </summary>
		/// <param name="writer">The HtmlTextWriter writer</param>
		public virtual void Render(HtmlTextWriter writer)
		{
			// The hover colors are quoted so they can be placed as JavaScript string literals in
			// the inline handlers.
			string backColor = "'" + System.Drawing.ColorTranslator.ToHtml(this.ContextMenu.HoverColor)    + "'";
			string borderColor = "'" + System.Drawing.ColorTranslator.ToHtml(this.ContextMenu.HoverBorderColor) + "'";
			// On mouse out, both background and border go back to the menu's BackColor, so the
			// border becomes invisible again.
			string overColor = "'" + System.Drawing.ColorTranslator.ToHtml(this.ContextMenu.BackColor)  + "'";

			string mouseOverScript = String.Format("this.style.backgroundColor={0};this.style.borderColor={1};",
				backColor, borderColor);
			string mouseOutScript = String.Format("this.style.backgroundColor={0};this.style.borderColor={0};",
				overColor);
			string script = null;

			writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
			writer.AddAttribute("onmouseover", mouseOverScript);
			writer.AddAttribute("onmouseout", mouseOutScript);
			
			if (!string.IsNullOrEmpty(this.CustomJavascript))
			{
				script = this.CustomJavascript + ";";
			}
			// The client handler is told which item was clicked by this ID. The same ID forms the
			// element id below.
			script += String.Format("esriContextMenuItemClicked('{0}');", this.ID);
			
			writer.AddAttribute("onmousedown", script);

			writer.AddStyleAttribute(HtmlTextWriterStyle.BorderStyle, "solid");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, "1px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BorderColor, System.Drawing.ColorTranslator.ToHtml(this.ContextMenu.BackColor));
			// The element id joins the menu ClientID and the item ID, so items with equal IDs in
			// different menus do not clash.
			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ContextMenu.ClientID + '_' + ID);

			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);

			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			// With no image the first cell is still rendered, so text cells stay in one column
			// across items.
			if (!string.IsNullOrEmpty(this.ImageUrl))
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.ImageUrl);
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
			
			writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.Write(this.Text);
			writer.RenderEndTag();
			
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		/// <summary>
		/// Creates a copy of the object
		/// </summary>
		/// <returns>new copy of the ContextMenuItem</returns>
		public object Clone()
		{
			// This is a shallow copy. Strings and the menu reference are shared, and so is the ID
			// once it has been read.
			ContextMenuItem obj = MemberwiseClone() as ContextMenuItem;
			return obj;
		}
	}
}
