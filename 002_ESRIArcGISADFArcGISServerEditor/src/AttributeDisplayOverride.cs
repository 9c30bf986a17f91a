using System;
using System.Web.UI;
using System.Xml.Serialization;
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Represents the overriding of a specific field's appearance in the Editor attribute editor.
    /// </summary>
    [Serializable]
    [ParseChildren(true)]
    [PersistChildren(true)]
    public class AttributeDisplayOverride
    {
        /// <summary>
        /// The <see cref="AttributeDisplayMode"/> to use in the Editor attribute editor.
        /// </summary>
        private AttributeDisplayMode displayMode = AttributeDisplayMode.Hidden;
        /// <summary>
        /// The name of the field for this override.
        /// </summary>
        private string fieldName = "";

        /// <summary>
        /// Creates a new <see cref="AttributeDisplayOverride"/> object.
        /// </summary>
        public AttributeDisplayOverride()
        {
        }
        /// <summary>
        /// Creates a new <see cref="AttributeDisplayOverride"/> object with a fieldname and <see cref="AttributeDisplayMode"/>.
        /// </summary>
        /// <param name="fieldName">Sets the field name this override is for.</param>
        /// <param name="displayMode">Sets the <see cref="AttributeDisplayMode"/>.</param>
        public AttributeDisplayOverride(string fieldName, AttributeDisplayMode displayMode)
        {
            // The parameterless constructor leaves the mode Hidden and the field name empty, so a
            // markup-declared override with no DisplayMode hides its field.
            this.fieldName = fieldName;
            this.DisplayMode = displayMode;
        }
        /// <summary>
        /// Gets or sets the field name this override is for.
        /// <seealso cref="FieldName"/>
        /// </summary>
        [XmlAttribute()]
        public string FieldName
        {
            // An empty field name matches no lookup for a real field, so such an override has no
            // effect.
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="AttributeDisplayMode"/> override.
        /// </summary>
        [XmlAttribute()]
        public AttributeDisplayMode DisplayMode
        {
            get { return displayMode; }
            set { displayMode = value; }
        }
    }

}
