using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A column of a table's schema: name, alias, type and the editing rules of its values.
    /// </summary>
    /// <remarks>
    /// Written from its callers (IFeatureSet.Fields); it wraps CoreField the way the other
    /// schema classes wrap their native object.
    /// </remarks>
    public sealed class Field
    {
        internal Field(CoreField coreField)
        {
            CoreField = coreField;
        }

        internal CoreField CoreField { get; }

        /// <summary>Gets the name of the field.</summary>
        public string Name => CoreField.Name;

        /// <summary>Gets the alias of the field.</summary>
        public string Alias => CoreField.Alias;

        /// <summary>Gets the type of the field's values.</summary>
        public FieldType FieldType => (FieldType)CoreField.FieldType;

        /// <summary>Gets the length of the field.</summary>
        public int Length => CoreField.Length;

        /// <summary>Gets whether the field can be edited.</summary>
        public bool IsEditable => CoreField.Editable;

        /// <summary>Gets whether the field accepts null values.</summary>
        public bool IsNullable => CoreField.Nullable;

        internal static Field? CreateFromCore(CoreField? coreField) => coreField is null ? null : new Field(coreField);
    }
}
