using System;
using System.Drawing; 

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Represents a <see cref="LabelSymbol"/> used to place a balloon attached to a point anchoring the text.
	/// </summary>
	[Serializable()]
	public class CalloutMarkerSymbol : LabelSymbol
	{
		public CalloutMarkerSymbol()
		{
            // The default constructor gives a 12 point black Arial font; the other constructor
            // leaves font as given, possibly null.
            Font = new FontInfo("Arial", 12, Color.Black, FontStyle.Regular);		
		}
		
		public CalloutMarkerSymbol(FontInfo font, Color backColor, int leaderLength)
		{
			// Font and back color are set through the fields and leave isChanged false;
			// LeaderLength uses its setter, so it is validated and does set the flag.
			this.font = font;
			this.backColor = backColor;
            this.LeaderLength = leaderLength;
		}

		FontInfo font;

        /// <summary>
        /// Gets and sets the <see cref="FontInfo"/> of the symbol.
        /// </summary>
		public FontInfo Font
		{
			get{ return font; }
            set { isChanged = true; font = value; }
		}
        
		Color shadowColor = Color.Empty;

        /// <summary>
        /// Gets and sets the color of the onscreen drop shadow.
        /// </summary>
        public Color ShadowColor
        {
            get { return shadowColor; }
            set { isChanged = true; shadowColor = value; }
        }

		Color backColor = Color.Empty;

        /// <summary>
        /// Gets and sets the color of the text background.
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set { isChanged = true; backColor = value; }
        }

		Color glowColor = Color.Empty;

        /// <summary>
        /// Gets and sets the color of the onscreen glow.
        /// </summary>
		public Color GlowColor
		{
			get { return glowColor; }
            set { isChanged = true; glowColor = value; }
		}

		Color outlineColor = Color.Empty;

        /// <summary>
        /// Gets and sets the color of the outline border.
        /// </summary>
		public Color OutlineColor
		{
			get { return outlineColor; }
            set { isChanged = true; outlineColor = value; }
		}

		int leaderLength;

		/// <summary>
		/// Gets and sets the number of pixels extending from the corner of the background (BackColor) to the anchor point at the bottom center of the background.
		/// </summary>
		public int LeaderLength
		{
			get { return leaderLength; }
            set 
			{
                isChanged = true;
				RangeValidator.Validate(0, value);
				leaderLength = value;
			}
		}

		Color boundaryColor = Color.Empty;

        /// <summary>
        /// Gets and sets the color of the text boundary.
        /// </summary>
		public Color BoundaryColor
		{
			get { return boundaryColor; }
            set { isChanged = true; boundaryColor = value; }
		}

		public override object Clone()
		{
			CalloutMarkerSymbol clone = this.MemberwiseClone() as CalloutMarkerSymbol;
			if( font != null )
                clone.Font = (Font as FontInfo).Clone() as FontInfo;
			return clone;
		}

        internal override bool IsChanged
        {
            get { 
                // A font change also counts as a change of this symbol.
                if( font == null )
                    return base.IsChanged;
                return base.IsChanged || font.IsChanged; 
            }
        }

        internal override void ResetChangedState()
        {
            base.ResetChangedState();
            // The font's flag is reset as well, or IsChanged would keep reporting true.
            if( font != null )
                font.ResetChangedState();
        }
    }
}
