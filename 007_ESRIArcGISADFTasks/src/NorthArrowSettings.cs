using System;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Contains settings for the North Arrow item of the advanced print parameters.
    /// </summary>
    [Serializable()]
    public class NorthArrowSettings : ItemSettings<bool>
    {
        /// <summary>
        /// Created by the constructors with the fixed font and character index, or with the
        /// given font and index.
        /// </summary>
        private ESRI.ArcGIS.ADF.Web.UI.WebControls.DisplayCharacter displayCharacter = null;
        
        /// <summary>
        /// Constructs a new instance of NorthArrowSettings.
        /// </summary>
        public NorthArrowSettings()
        {
            this.displayCharacter = new ESRI.ArcGIS.ADF.Web.UI.WebControls.DisplayCharacter("ESRI North", 176);
        }

        /// <summary>
        /// Constructs a new instance of NorthArrowSettings.
        /// </summary>
        /// <param name="defaultValue">Whether a north arrow appears in the print output by default.</param>
        /// <param name="displayInDialog">Whether to show north arrow settings in the print dialog.</param>
        /// <param name="fontName">The name of the font of the north arrow indicator symbol.</param>
        /// <param name="fontCharacter">A zero-based index that indicates which character of the font to use
        /// as the north arrow indicator.</param>
        public NorthArrowSettings(bool defaultValue, bool displayInDialog, string fontName, int fontCharacter)
            : base(defaultValue, displayInDialog)
        {
            // The constructors are the only places the instance is created; the setters below copy into this object
            // rather than replacing it.
            this.displayCharacter = new ESRI.ArcGIS.ADF.Web.UI.WebControls.DisplayCharacter(fontName, fontCharacter);
        }

        /// <summary>
        /// Constructs a new instance of NorthArrowSettings.
        /// </summary>
        public NorthArrowSettings(ItemSettings<bool> itemSettings, string fontName, int fontCharacter) :
            this(itemSettings.DefaultValue, itemSettings.DisplayInDialog, fontName, fontCharacter) { }

        /// <summary>
        /// The font name of the north arrow indicator displayed by default in the print output.
        /// </summary>
        [System.Obsolete("Use DisplayCharacter instead")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string FontName
        {
            get
            {
                // Kept for older callers and hidden from the property grid; it reads straight
                // through to DisplayCharacter.
                return displayCharacter.FontName;
            }
            set
            {
                // Writing here changes the same DisplayCharacter object that the DisplayCharacter
                // property returns.
                displayCharacter.FontName = value;
            }
        }

       /// <summary>
       ///  A zero-based index that indicates which character of the font to use
       ///  as the north arrow indicator.
       /// </summary>
        [System.Obsolete("Use DisplayCharacter instead")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public int FontCharacter
        {
            get
            {
                return displayCharacter.CharacterIndex;
            }
            set
            {
                // Writes through to the shared DisplayCharacter, so no separate copy of the index
                // is kept.
                displayCharacter.CharacterIndex = value;
            }
        }

        /// <summary>
        /// Indicates the character of the font that displayed by default in the print output.
        /// </summary>
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.DisplayCharacterEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [ResDescription("PrintTaskNorthArrowFontCharacter")]
        public ESRI.ArcGIS.ADF.Web.UI.WebControls.DisplayCharacter DisplayCharacter
        {
            get { return displayCharacter; }
            // Copies fields into the existing instance instead of keeping the reference, so the
            // assigned object can be changed later without affecting these settings.
            set
            {
                // A null assignment does not clear the setting; it resets to the fixed font and
                // character index below.
                if (value != null)
                {
                    displayCharacter.CharacterIndex = value.CharacterIndex;
                    displayCharacter.FontName = value.FontName;
                }
                else
                {
                    displayCharacter.CharacterIndex = 176;
                    displayCharacter.FontName = "ESRI North";
                }
            }
        }

        /// <summary>
        /// Returns a string that represents the curent NorthArrowSettings instance.
        /// </summary>
        public override string ToString()
        {
            // Format is default:display:font:index, for example "True:True:ESRI North:176".
            return 
                String.Format("{0}:{1}:{2}:{3}", DefaultValue, DisplayInDialog, DisplayCharacter.FontName, DisplayCharacter.CharacterIndex);
        }
    }
}
