using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Represents a Symbol for text.
	/// </summary>
	[Serializable]
	public class TextSymbol : LabelSymbol
	{
		#region private variables
		private int interval;
		/// <summary>
		/// The default font is regular Arial at size 12 in black.
		/// </summary>
		private FontInfo font = new FontInfo("Arial", 12, Color.Black, FontStyle.Regular); 

		Color shadowColor = Color.Empty;
		Color backColor = Color.Empty;
		Color glowColor = Color.Empty;
		Color outlineColor = Color.Empty;
		TextCasing textCasing = TextCasing.None;
		#endregion

		#region constructors

		/// <summary>
		/// Initializes an instance of TextSymbol.
		/// </summary>
		public TextSymbol(FontInfo font, TextCasing textCasing, Color backColor)
		{
			this.font = font;
			this.textCasing = textCasing;
			this.backColor = backColor;
		}

		/// <summary>
		/// Initializes an instance of TextSymbol.
		/// </summary>
		public TextSymbol(FontInfo font, TextCasing textCasing)
		{
			this.font = font;
			this.textCasing = textCasing;
		}

		/// <summary>
		/// Default constructor for TextSymbol
		/// </summary>
		public TextSymbol(){}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the text symbol font
		/// </summary>
		public FontInfo Font
		{
			get
			{ 
				return this.font; 
			}
			set 
			{ 
				this.isChanged = true;
				this.font = value; 
			}
		}	

		/// <summary>
		/// Gets or sets the text symbol shadow color
		/// </summary>
		public Color ShadowColor
		{
			get
			{ 
				return this.shadowColor; 
			}
			set
			{ 
				this.isChanged = true;
				this.shadowColor = value; 
			}
		}

		/// <summary>
		/// Gets or sets the text symbol background color
		/// </summary>
		public Color BackColor
		{
			get 
			{ 
				return this.backColor; 
			}
			set 
			{ 
				this.isChanged = true;
				this.backColor = value; 
			}
		}

		/// <summary>
		/// Gets or sets the text symbol glow color
		/// </summary>
		public Color GlowColor
		{
			get
			{ 
				return this.glowColor; 
			}
			set
			{ 
				this.isChanged = true;
				this.glowColor = value; 
			}
		}

		/// <summary>
		/// Gets or sets the text symbol outline color
		/// </summary>
		public Color OutlineColor
		{
			get
			{ 
				return this.outlineColor; 
			}
			set 
			{ 
				this.isChanged = true;
				this.outlineColor = value; 
			}
		}

		/// <summary>
		/// Gets or sets the text symbol interval value
		/// </summary>
		public int Interval
		{
			get 
			{
				return this.interval; 
			}
			set 
			{
				this.isChanged = true;

				// An interval must be 0 or greater; the changed flag is set even when the value is
				// rejected.
				RangeValidator.Validate(0,value);
				this.interval = value; 
			}
		}

		/// <summary>
		/// Gets or sets the text symbol text case for labels
		/// </summary>
		public TextCasing TextCasing
		{
			get 
			{ 
				return this.textCasing; 
			}
			set
			{ 
				this.isChanged = true;
				this.textCasing = value; 
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Clone this object.
		/// </summary>
		public override object Clone()
		{
			TextSymbol clone = MemberwiseClone() as TextSymbol;
			if(font != null)
			{
				// The font is deep-copied so that changes to the clone's font do not reach the
				// original; this goes through the Font setter, which also sets the clone's changed
				// flag.
				clone.Font = this.Font.Clone() as FontInfo;
			}
			return clone;
		}
		#endregion

		#region Protected Methods
		internal override bool IsChanged
		{
			get
			{
				// Changes made to the font itself count as changes to this symbol.
				if(font == null)
				{
					return base.IsChanged;
				}
				else
				{
					return (base.IsChanged || this.font.IsChanged);					
				}
			}
		}

		internal override void ResetChangedState()
		{
			// The font's changed state is reset together with this symbol's, so that IsChanged
			// reads false afterwards.
			base.ResetChangedState ();
			if (font != null)
			{
				font.ResetChangedState();
			}
		}
		#endregion
	}
}
