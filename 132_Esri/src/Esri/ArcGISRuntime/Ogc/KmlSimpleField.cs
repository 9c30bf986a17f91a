using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// This element defines a simple field associated with an extended definition. A simple field only has read only properties, 
    /// such as Name and Type, that cannot be altered once created. For information about how to add this 
    /// optional definition to KML features, see <see cref="Esri.ArcGISRuntime.Ogc.KmlData"/> and <see cref="Esri.ArcGISRuntime.Ogc.KmlSchemaData"/>.
    /// </summary>
    public sealed class KmlSimpleField
    {
        /// <summary>
        /// Every property reads straight from this core object. Nothing is cached, so each read
        /// calls into the native layer.
        /// </summary>
        private readonly CoreKMLSimpleField _coreField;

        internal CoreKMLSimpleField CoreKMLSimpleField => _coreField;

        internal KmlSimpleField(CoreKMLSimpleField field)
        {
            _coreField = field;
        }

        /// <summary>
        /// Creates a new <see cref="Esri.ArcGISRuntime.Ogc.KmlSimpleField"/> instance.
        /// </summary>
        /// <param name="type">The <see cref="Esri.ArcGISRuntime.Ogc.KmlSimpleFieldType"/> for this field.</param>
        /// <param name="name">The name of this field.</param>
        /// <param name="displayName">The display name for this field.</param>
        /// <param name="isArray">True if this field represents an array.</param>
        /// <since>200.2</since>
        public KmlSimpleField(KmlSimpleFieldType type, string name, string displayName, bool isArray)
            : this(new CoreKMLSimpleField((CoreKMLSimpleFieldType)type, name, displayName, isArray))
        {
        }

        /// <summary>
        /// The displayable name associated with this field. Readonly property.
        /// </summary>
        /// <since>200.2</since>
        public string DisplayName => _coreField.DisplayName;
        /// <summary>
        /// Returns true if this field is composed of an array, false otherwise. Readonly property.
        /// </summary>
        /// <since>200.2</since>
        public bool IsArray => _coreField.IsArray;

        /// <summary>
        /// Returns the unique name of this field. Readonly property.
        /// </summary>
        /// <since>200.2</since>
        public string Name => _coreField.Name;

        /// <summary>
        /// One of the 5 data type: string, int, float, double, bool. Strongly typed value enumeration.
        /// </summary>
        /// <since>200.2</since>
        public KmlSimpleFieldType Type => (KmlSimpleFieldType)_coreField.Type;
    }
}
