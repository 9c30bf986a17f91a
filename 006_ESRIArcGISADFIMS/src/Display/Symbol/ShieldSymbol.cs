using System;
using System.Drawing;
namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>Creates a ShieldSymbol instance which is used to define how labels are drawn on the Image Map Server.</summary>
	[Serializable]
	public class ShieldSymbol : LabelSymbol
	{
		#region private fields

		private int minSize;
		/// <summary>
		/// Each instance gets its own default 12-pixel regular black Arial font.
		/// </summary>
		private FontInfo font = new FontInfo("Arial", 12, Color.Black, FontStyle.Regular);
		private ShieldType type = ShieldType.Oval;
		private ShieldLabelMode labelMode = ShieldLabelMode.NumericOnly;
		private Color shadowColor = Color.Empty;

		#endregion private fields

		#region constructors

		/// <summary>Creates a ShieldSymbol instance.</summary>
		public ShieldSymbol()
		{ }

		/// <summary>Creates a ShieldSymbol instance.</summary>
		/// <param name="font">A FontInfo instance specifying the fond to be used when drawing the FormatInfo.Label text.</param>
		/// <param name="labelMode">One of the LabelMode values.</param>
		public ShieldSymbol(FontInfo font, ShieldLabelMode labelMode)
		{
			// The caller's FontInfo is kept by reference, so later edits to it are picked up by
			// IsChanged through font.IsChanged.
			this.font = font;
			this.labelMode = labelMode;
		}
		#endregion constructors

		#region public properties
		/// <summary>A FontInfo instance which contains the name, size, style, and color of the font to be used to display any shield text.</summary>
		public FontInfo Font
		{
            get { return this.font; }
            set
            {
                this.isChanged = true;
                this.font = value;
            }
		}

		/// <summary>One of the ShieldType values specifying the shape of the shield.</summary>
		public ShieldType Type
		{
            get { return this.type; }
            set
            {
            this.isChanged = true;
                this.type = value;
            }
		}

		/// <summary>One of the ShieldLabelMode values specifing whether the ESRI Highway Shield 1 or the ESRI Highway Shield 2 label generation behavior should be used when drawing shield text.</summary>
		public ShieldLabelMode LabelMode
		{
            get { return this.labelMode; }
            set
            {
            this.isChanged = true;
                this.labelMode = value;
            }
		}

		/// <summary>The minimum number of characters a shield must contain in order to be drawn.</summary>
		public int MinSize
		{
            get { return this.minSize; }
            set
            {
                // The flag is set before the check, so a negative value is rejected but still
                // marks the symbol as changed.
                this.isChanged = true;
                RangeValidator.Validate(0, value);
                this.minSize = value;
            }
		}

		/// <summary>Specifies the color of the shield’s shadow.</summary>
		public Color ShadowColor
		{
            get { return this.shadowColor; }
            set
            {
            this.isChanged = true;
                this.shadowColor = value;
            }
		}
		#endregion public properties

		#region Create Copy

		/// <summary>Creates a deep copy of a ShieldSymbol object.</summary>
		/// <returns>An object that can be cast to a typed ShieldSymbol instance.</returns>
		public override object Clone()
		{
            ShieldSymbol ss = this.MemberwiseClone() as ShieldSymbol;
            if (this.Font != null)
            {
                // Assigning through the property marks the clone as changed, while the copied font
                // keeps its own flag.
                ss.Font = this.Font.Clone() as FontInfo;
            }
            return ss;
		}
		#endregion Create Copy

		#region Set State

		internal override bool IsChanged
		{
            get
            {
                // font can be null if this was deserialized
                if (this.font == null)
                {
                    return base.IsChanged;
                }
                else
                {
                    // A change made directly on the shared FontInfo counts as a change to the
                    // symbol.
                    return (base.IsChanged || this.font.IsChanged);
                }
            }
		}

		internal override void ResetChangedState()
		{
            // Both flags are cleared, so a later edit to either the symbol or its font is detected
            // again.
            base.ResetChangedState();
			// font may be null if this has been deserialized
			if (this.font!=null)
			{
                this.font.ResetChangedState();
			}
		}
		#endregion Set State
	}
}
