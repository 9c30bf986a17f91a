using System;
using System.ComponentModel;
using System.Web.UI;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using System.Web;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Represents attribute display settings for features in a layer.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    [Serializable()]
    public class AttributeDisplayInfo
    {
        /// <summary>
        /// The layer ID for which this provides attribute display settings.
        /// </summary>
        private Int32 layerID;
        /// <summary>
        /// For each field, this attribute display setting may state to use the default attribute display mode
        /// as specified here, or an override. 
        /// </summary>
        private AttributeDisplayMode defaultDisplayMode;

        /// <summary>
        /// Attribute display overrides for some fields in this layer.
        /// </summary>
        private AttributeDisplayOverrideCollection overrides = new AttributeDisplayOverrideCollection();

        /// <summary>
        /// Creates a new <see cref="AttributeDisplayInfo"/> object.
        /// </summary>
        public AttributeDisplayInfo()
        {
        }
        /// <summary>
        /// Creates a new <see cref="AttributeDisplayInfo"/> object with a given layer id, and initial display mode.
        /// <param name="layerID">Gets/sets the layer ID.</param>
        /// <param name="displayMode">The default display mode.</param>
        /// </summary>
        /// <seealso cref="LayerID"/>
        /// <seealso cref="DefaultDisplayMode"/>
        public AttributeDisplayInfo(int layerID, AttributeDisplayMode displayMode)
        {
            // The parameterless constructor leaves layer ID 0 and the enum's default value as the
            // default mode, for use by markup parsing.
            this.layerID = layerID;
            this.defaultDisplayMode = displayMode;
        }
        /// <summary>
        /// Gets or sets the unique Layer ID of the layer on the server.
        /// </summary>
        [XmlAttribute()]
        public Int32 LayerID
        {
            get { return layerID; }
            set { layerID = value; }
        }
        /// <summary>
        /// Gets or sets the default <see cref="AttributeDisplayMode"/> that applies to all fields unless an override is specified.
        /// <seealso cref="Overrides"/>
        /// </summary>
        [XmlAttribute()]
        public AttributeDisplayMode DefaultDisplayMode
        {
            get { return defaultDisplayMode; }
            set { defaultDisplayMode = value; }
        }
        /// <summary>
        /// Sets the specific <see cref="AttributeDisplayOverride"/>s for this layer.
        /// </summary>
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public AttributeDisplayOverrideCollection Overrides
        {
            get
            {
                // Read-only so markup parsing adds overrides to this instance; duplicates by field
                // name are rejected by the collection.
                return overrides;
            }
        }

        /// <summary>
        /// Gets the <see cref="AttributeDisplayOverride"/> for the given field.
        /// </summary>
        /// <param name="fieldName">The name of the field in the feature class.</param>
        /// <returns>Returns the <see cref="AttributeDisplayOverride"/> for the given field.
        /// If no override is present for this field, returns <c>null</c>.</returns>
        public AttributeDisplayOverride GetAttributeDisplayOverride(string fieldName)
        {
            // Case-sensitive exact match on field name; a field with no override returns null.
            foreach (AttributeDisplayOverride ado in overrides)
            {
                if (ado.FieldName == fieldName)
                    return ado;
            }
            return null;
        }

        /// <summary>
        /// Gets <see cref="AttributeDisplayMode"/> for the given field.
        /// </summary>
        /// <param name="fieldName">The name of the field in the feature class.</param>
        /// <returns>Returns the <see cref="AttributeDisplayMode"/> for the given field.
        /// If no override is present for this field, returns the default attribute display mode.</returns>
        public AttributeDisplayMode GetAttributeDisplayMode(string fieldName)
        {
            // An override always wins over the default. Example: default Hidden with an override
            // for "OWNER" gives "OWNER" its own mode and every other field Hidden.
            AttributeDisplayOverride ado = GetAttributeDisplayOverride(fieldName);
            if (ado != null) // return the override if one is present
                return ado.DisplayMode;
            return defaultDisplayMode;
        }
    }

}
