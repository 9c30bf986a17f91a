using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ESRI.ArcGIS.ADF.IMS
{
	/// <summary>An instance of the FontInfo class used to specify the font to be used to draw text.</summary>
	[Serializable]
	public class FontInfo : ICloneable,IXmlSerializable
	{
		#region private fields

		/// <summary>
		/// Set by every property setter but not by the constructor, so a newly constructed font
		/// reports no change until a property is assigned.
		/// </summary>
		private bool isChanged;
		private string name = String.Empty;
		private int size;
		private Color color = Color.Empty;
		private FontStyle style;

		#endregion private fields

		#region constructors

		/// <summary>Creates a FontInfo instance.</summary>
		public FontInfo()
		{ }

		/// <summary>Creates a FontInfo instance.</summary>
		/// <param name="Name">The name of the font to be used.</param>
		/// <param name="Size">The size of the font (in pixels).</param>
		/// <param name="Color">The color to be used when drawing with the font.</param>
		/// <param name="Style">One of the FontStyle values.</param>
		public FontInfo(string Name, int Size, Color Color, FontStyle Style)
		{
			this.name = Name;
			this.size = Size;
			this.color = Color;
			this.style = Style;
		}
		#endregion constructors

		#region public properties

		/// <summary>The name of the font to be used.</summary>
		public string Name
		{
			get { return this.name; }
			set
			{
				this.isChanged = true;
				this.name = value;
			}
		}

		/// <summary>The size of the font (in pixels).</summary>
		public int Size
		{
			get { return this.size; }
			set
			{
                // Validation runs before the flag is set, so a rejected size leaves both the size
                // and the changed state as they were.
                RangeValidator.Validate(1, value);
                this.isChanged = true;
                this.size = value;
			}
		}

		/// <summary>The color to be used when drawing with the font.</summary>
		public Color Color
		{
			get { return this.color; }
			set
			{
				this.isChanged = true;
				this.color = value;
			}
		}

		/// <summary>One of the FontStyle values.</summary>
		public FontStyle Style
		{
			get { return this.style; }
			set
			{
				this.isChanged = true;
				this.style = value;
			}
		}
		#endregion public properties

		#region Set State
		/// <summary>Creates a duplicate copy of the current FontInfo instance.</summary>
		/// <returns>An object that can be cast to a typed FontIno instance.</returns>
		public object Clone()
		{
			// A shallow copy is enough because every field is a string, value type or enum; the
			// isChanged flag is copied along with them.
			return this.MemberwiseClone();
		}

		internal bool IsChanged
		{
			get { return this.isChanged; }
		}

		/// <summary>
		/// Clears the flag after the current settings have been applied, so later edits can be
		/// detected.
		/// </summary>
		internal void ResetChangedState()
		{
			this.isChanged = false;
		}
		#endregion Set State

        #region IXmlSerializable Members
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Fields are assigned directly, so the size check is skipped and the change flag is
            // restored exactly as saved by the "isChanged" attribute.
            this.name = reader.GetAttribute("name");
            this.size = Convert.ToInt32(reader.GetAttribute("size"));
            this.color = Color.FromArgb(Convert.ToInt32(reader.GetAttribute("colorARGB")));
            string attribValue = reader.GetAttribute("style");
            if (!String.IsNullOrEmpty(attribValue))
            {
                this.style = (FontStyle)Enum.Parse(typeof(FontStyle), attribValue, true);
            }
            this.isChanged = Convert.ToBoolean(reader.GetAttribute("isChanged"));
            // Moves past this element so the caller continues with the next node.
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("name", this.name);
            writer.WriteAttributeString("size", this.size.ToString());
            writer.WriteAttributeString("colorARGB", this.color.ToArgb().ToString());
            writer.WriteAttributeString("style", this.style.ToString());
            writer.WriteAttributeString("isChanged", this.isChanged.ToString());
        }
        #endregion
    }
}
