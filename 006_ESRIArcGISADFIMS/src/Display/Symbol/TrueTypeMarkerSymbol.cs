/*
 * A marker symbol drawn as one character of a TrueType font, with outline, glow and shadow colors
 * and rotation from a fixed angle or an attribute field. Every setter marks the symbol changed.
 * Change tracking also covers the font, so editing the FontInfo alone makes the symbol report a
 * change.
 */
using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
    [Serializable()]
    public class TrueTypeMarkerSymbol : MarkerSymbol
    {
        private char character;
        /// <summary>
        /// Defaults to Arial, size 12, black, regular. The two-argument constructor replaces it,
        /// even with null.
        /// </summary>
        private FontInfo font = new FontInfo("Arial",12,Color.Black,FontStyle.Regular);
        private Color outlineColor = System.Drawing.Color.Empty;
        private Color glowColor = System.Drawing.Color.Empty;
        private Color shadowColor = System.Drawing.Color.Empty;
        private double angle;
        private bool useCentroid = true;
        private string angleField = string.Empty;
        private RotateMethod rotateMethod = RotateMethod.Mod_Arithmetic;
        public TrueTypeMarkerSymbol(FontInfo font,char character)
        {
            this.font = font;
            this.character = character;
        }

        public TrueTypeMarkerSymbol()
        {
        }

        override public object Clone()
        {
            // MemberwiseClone would share the FontInfo, so the font is cloned. The assignment goes
            // through the Font setter, which marks the clone changed.
            TrueTypeMarkerSymbol ttmarkSymb = MemberwiseClone() as TrueTypeMarkerSymbol;
            if(this.font != null)
            {
                ttmarkSymb.Font = Font.Clone() as FontInfo;
            }
            return ttmarkSymb;
        }
    #region Properties
        public FontInfo Font
        {
            get{return font;}
            set{isChanged = true;font = value;}
        }
        
        public char Character
        {
            get{return character;}
            set{isChanged = true;character = value;}
        }
        
        public double Angle
        {
            get{return angle;}
            set{isChanged = true;angle = value;}
        }
        
        public Color OutlineColor
        {
            get{return outlineColor;}
            set{isChanged = true;outlineColor = value;}
        }
        public Color GlowColor
        {
            get{return glowColor;}
            set{isChanged = true;glowColor = value;}
        }
        public Color ShadowColor
        {
            get{return shadowColor;}
            set{isChanged = true;shadowColor = value;}
        }
        public String AngleField
        {
            get{return angleField;}
            set{isChanged = true;angleField = value;}
        }
        public bool UseCentroid
        {
            get{return useCentroid;}
            set{isChanged = true;useCentroid = value;}
        }
        public RotateMethod RotateMethod
        {
            get{return rotateMethod;}
            set{isChanged = true;rotateMethod = value;}
        }
    #endregion
    #region IChangeManage Implementation
        internal override bool IsChanged
        {
            get
            {
                // With a null font, only the symbol's own flag counts; otherwise a change in
                // either counts.
                if (font == null)
                    return base.IsChanged;
                return base.IsChanged || font.IsChanged;
            }
        }

        internal override void ResetChangedState()
        {
            // Clears the font's flag too, so IsChanged is false afterwards.
            base.ResetChangedState ();
            if (font != null)
                font.ResetChangedState();
        }
        #endregion
    }
}
