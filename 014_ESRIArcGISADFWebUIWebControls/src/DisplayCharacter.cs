using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A character of a font used as a picture (e.g. a north arrow): the font name and the character's code point.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DisplayCharacter
    {
        private string m_fontName = Navigation.DEFAULT_NORTH_ARROW_FONT;
        private int m_characterIndex = Navigation.DEFAULT_NORTH_ARROW_CHAR_INDEX;

        /// <summary>
        /// Instantiate the default character.
        /// </summary>
        public DisplayCharacter()
        {
        }

        /// <summary>
        /// Instantiate a character of a font.
        /// </summary>
        public DisplayCharacter(string fontName, int characterIndex)
        {
            m_fontName = fontName;
            m_characterIndex = characterIndex;
        }

        /// <summary>
        /// Gets or sets the name of the font.
        /// </summary>
        [NotifyParentProperty(true)]
        public string FontName
        {
            get { return m_fontName; }
            set { m_fontName = value; }
        }

        /// <summary>
        /// Gets or sets the code point of the character in the font.
        /// </summary>
        [NotifyParentProperty(true)]
        public int CharacterIndex
        {
            get { return m_characterIndex; }
            set { m_characterIndex = value; }
        }

        /// <summary>
        /// Returns "font name, index".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}, {1}", m_fontName, m_characterIndex);
        }
    }
}
