// Written from its callers.
using System;
using System.Drawing;
namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>A shield symbol drawn from an image (a file on the server or a URL), with the label text placed on it.</summary>
	[Serializable]
	public class RasterShieldSymbol : LabelSymbol
	{
		#region private fields

		private FontInfo font = new FontInfo("Arial", 12, Color.Black, FontStyle.Regular);
		private ShieldLabelMode labelMode = ShieldLabelMode.NumericOnly;
		private Color shadowColor = Color.Empty;
		private TextCasing textCasing = TextCasing.None;
		private System.Drawing.Point textPosition = System.Drawing.Point.Empty;
		private string image = String.Empty;
		private string url = String.Empty;

		#endregion private fields

		/// <summary>Creates a RasterShieldSymbol instance.</summary>
		public RasterShieldSymbol()
		{ }

		#region public properties
		/// <summary>The font of the shield text.</summary>
		public FontInfo Font
		{
			get { return this.font; }
			set { this.isChanged = true; this.font = value; }
		}

		/// <summary>How the shield text is made from the label.</summary>
		public ShieldLabelMode LabelMode
		{
			get { return this.labelMode; }
			set { this.isChanged = true; this.labelMode = value; }
		}

		/// <summary>The shadow color of the text; Color.Empty for none.</summary>
		public Color ShadowColor
		{
			get { return this.shadowColor; }
			set { this.isChanged = true; this.shadowColor = value; }
		}

		/// <summary>The case the text is printed in.</summary>
		public TextCasing TextCasing
		{
			get { return this.textCasing; }
			set { this.isChanged = true; this.textCasing = value; }
		}

		/// <summary>The pixel position of the text on the image; Point.Empty for the default.</summary>
		public System.Drawing.Point TextPosition
		{
			get { return this.textPosition; }
			set { this.isChanged = true; this.textPosition = value; }
		}

		/// <summary>The path of the shield image on the server.</summary>
		public string Image
		{
			get { return this.image; }
			set { this.isChanged = true; this.image = value; }
		}

		/// <summary>The URL of the shield image.</summary>
		public string Url
		{
			get { return this.url; }
			set { this.isChanged = true; this.url = value; }
		}
		#endregion public properties

		public override object Clone()
		{
			RasterShieldSymbol ss = this.MemberwiseClone() as RasterShieldSymbol;
			if (this.Font != null)
				ss.Font = this.Font.Clone() as FontInfo;
			return ss;
		}

		internal override bool IsChanged
		{
			get
			{
				if (this.font == null)
					return base.IsChanged;
				return (base.IsChanged || this.font.IsChanged);
			}
		}

		internal override void ResetChangedState()
		{
			base.ResetChangedState();
			if (this.font != null)
				this.font.ResetChangedState();
		}
	}
}
